/*
 * Declares an image record with getters only, tied to an object by ObjectID, carrying position,
 * row and column direction, pixel spacing, size and slice data, nearly all nullable.
 */
using System;

namespace DataModelAbstraction {

  // ========================== //
  // IImageDMA Interface //
  // ========================== //

  /// <summary>
  /// Defines an Image's data model, as defined in the database.
  /// </summary>
  public interface IImageDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; }

    long ObjectID { get; }

    long? FORID { get; }

    double? PositionX { get; }

    double? PositionY { get; }

    double? PositionZ { get; }

    double? RowX { get; }

    double? RowY { get; }

    double? RowZ { get; }

    double? ColumnX { get; }

    double? ColumnY { get; }

    double? ColumnZ { get; }

    double? PixelSpacingX { get; }

    double? PixelSpacingY { get; }

    /// <summary>
    /// Named ImgColumns and ImgRows here, unlike Columns and Rows on the dose record.
    /// </summary>
    int? ImgColumns { get; }

    int? ImgRows { get; }

    double? SliceLocation { get; }

    double? SliceThickness { get; }

    DateTime? CreationDateTime { get; }
  }
}
