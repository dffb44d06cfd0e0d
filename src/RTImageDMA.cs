using System;

namespace DataModelAbstraction {

  // ================ //
  // RTImageDMA Class //
  // ================ //

  /// <summary>
  /// A row of the database, as IRTImageDMA defines it.
  /// </summary>
  public class RTImageDMA : IRTImageDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public long ObjectID { get; set; }

    public string RTImageDescription { get; set; }

    public string RTImageLabel { get; set; }

    public string RTImageType { get; set; }

    public double? IsocenterPositionX { get; set; }

    public double? IsocenterPositionY { get; set; }

    public double? IsocenterPositionZ { get; set; }

    public DateTime? CreationDateTime { get; set; }
  }
}
