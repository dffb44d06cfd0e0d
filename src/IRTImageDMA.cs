using System;

namespace DataModelAbstraction {

  // ================= //
  // IRTImageDMA Interface //
  // ================= //

  /// <summary>
  /// Defines an RTImage's data model, as defined in the database.
  /// </summary>
  public interface IRTImageDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; set; }

    long ObjectID { get; set; }

    /// <summary>
    /// Description, label and type are free text, so they may be null or empty.
    /// </summary>
    string RTImageDescription { get; set; }

    string RTImageLabel { get; set; }

    string RTImageType { get; set; }

    /// <summary>
    /// Each isocenter axis is nullable; a full position needs all three present.
    /// </summary>
    double? IsocenterPositionX { get; set; }

    double? IsocenterPositionY { get; set; }

    double? IsocenterPositionZ { get; set; }

    /// <summary>
    /// Nullable, so ordering by creation time has to place missing dates somewhere.
    /// </summary>
    DateTime? CreationDateTime { get; set; }
  }
}
