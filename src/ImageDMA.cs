/*
 * Holds one image row, keyed on ID by the context. DataModel.GetPatients sorts by newest date
 * through these rows: an image counts for a patient when an object whose ID equals the image's
 * ObjectID has that PatientID, and the latest CreationDateTime among those images is the key.
 */
using System;

namespace DataModelAbstraction {

  // ============== //
  // ImageDMA Class //
  // ============== //

  /// <summary>
  /// A row of the database, as IImageDMA defines it.
  /// </summary>
  public class ImageDMA : IImageDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public long ObjectID { get; set; }

    public long? FORID { get; set; }

    public double? PositionX { get; set; }

    public double? PositionY { get; set; }

    public double? PositionZ { get; set; }

    public double? RowX { get; set; }

    public double? RowY { get; set; }

    public double? RowZ { get; set; }

    public double? ColumnX { get; set; }

    public double? ColumnY { get; set; }

    public double? ColumnZ { get; set; }

    public double? PixelSpacingX { get; set; }

    public double? PixelSpacingY { get; set; }

    public int? ImgColumns { get; set; }

    public int? ImgRows { get; set; }

    public double? SliceLocation { get; set; }

    public double? SliceThickness { get; set; }

    /// <summary>
    /// A null here is skipped by the database's maximum, so it never becomes a patient's newest
    /// date.
    /// </summary>
    public DateTime? CreationDateTime { get; set; }
  }
}
