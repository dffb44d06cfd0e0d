using System;

namespace DataModelAbstraction {

  // ====================== //
  // ISeriesDMA Interface //
  // ====================== //

  /// <summary>
  /// Defines an Series's data model, as defined in the database.
  /// </summary>
  public interface ISeriesDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; set; }

    /// <summary>
    /// Text identifier of the series, separate from the numeric row ID above.
    /// </summary>
    string SeriesInstanceUID { get; set; }

    /// <summary>
    /// Nullable, so series without a number need handling when ordering.
    /// </summary>
    long? SeriesNumber { get; set; }

    string Description { get; set; }

    string Name { get; set; }

    DateTime? SeriesDateTime { get; set; }
  }
}
