/*
 * Declares a settable dose record linked to its object by ObjectID, holding grid position,
 * orientation, size, scaling, units and creation time; most geometry fields are nullable, so any
 * may be absent.
 */
using System;

namespace DataModelAbstraction {

  // ================= //
  // IDoseDMA Interface //
  // ================= //

  /// <summary>
  /// Defines a dose's data model, as defined in the database.
  /// </summary>
  public interface IDoseDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; set; }

    long ObjectID { get; set; }

    /// <summary>
    /// Nullable, unlike ObjectID, so a dose may carry no FORID.
    /// </summary>
    long? FORID { get; set; }

    string DoseType { get; set; }

    string DoseComment { get; set; }

    int DoseSummationType { get; set; }

    double? PositionX { get; set; }

    double? PositionY { get; set; }

    double? PositionZ { get; set; }

    double? OrientationColumnX { get; set; }

    double? OrientationColumnY { get; set; }

    double? OrientationColumnZ { get; set; }

    int? Columns { get; set; }

    int? Rows { get; set; }

    double? PixelSpacingRow { get; set; }

    double? PixelSpacingColumn { get; set; }

    /// <summary>
    /// Nullable, so callers must handle a missing scaling before applying it.
    /// </summary>
    double? DoseGridScaling { get; set; }

    int Units { get; set; }

    int? NumberOfFrames { get; set; }

    DateTime? CreationDateTime { get; set; }
  }
}
