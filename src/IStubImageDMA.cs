namespace DataModelAbstraction {
  // ====================== //
  // IStubImageDMA Interface //
  // ====================== //

  /// <summary>
  /// Defines a stub image's data model, as defined in the database.
  /// </summary>
  public interface IStubImageDMA {

    // ========== //
    // Properties //
    // ========== //
    
    long ID { get; }

    /// <summary>
    /// A stub holds only its identifier, standing for an item referenced but not stored.
    /// </summary>
    string SOPInstanceUID { get; }
  }
}
