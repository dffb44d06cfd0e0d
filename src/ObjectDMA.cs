namespace DataModelAbstraction {

  // =============== //
  // ObjectDMA Class //
  // =============== //

  /// <summary>
  /// A row of the database, as IObjectDMA defines it.
  /// </summary>
  public class ObjectDMA : IObjectDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public string Modality { get; set; }

    public long? PatientID { get; set; }

    public long? SeriesID { get; set; }
  }
}
