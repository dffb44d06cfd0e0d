using System;

namespace DataModelAbstraction {

  // =============== //
  // SeriesDMA Class //
  // =============== //

  /// <summary>
  /// A row of the database, as ISeriesDMA defines it.
  /// </summary>
  public class SeriesDMA : ISeriesDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public string SeriesInstanceUID { get; set; }

    public long? SeriesNumber { get; set; }

    public string Description { get; set; }

    public string Name { get; set; }

    public DateTime? SeriesDateTime { get; set; }
  }
}
