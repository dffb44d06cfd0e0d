namespace DataModelAbstraction {

  // ====================== //
  // IObjectDMA Interface //
  // ====================== //

  /// <summary>
  /// Defines an Object's data model, as defined in the database.
  /// </summary>
  public interface IObjectDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; }
    
    /// <summary>
    /// This text decides which specific table, such as plan, image or structure set, holds the
    /// details.
    /// </summary>
    string Modality { get; }

    /// <summary>
    /// Both links are nullable, so an object may have no patient or no series attached.
    /// </summary>
    long? PatientID { get; }

    long? SeriesID { get; }
  }
}
