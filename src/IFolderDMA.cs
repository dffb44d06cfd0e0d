namespace DataModelAbstraction {

  // ====================== //
  // IFolderDMA Interface //
  // ====================== //

  /// <summary>
  /// Defines a Folder's data model, as defined in the database.
  /// </summary>
  public interface IFolderDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; set; }

    string Path { get; set; }

    /// <summary>
    /// Both flags are nullable, so a missing value is neither true nor locked by default.
    /// </summary>
    bool? Active { get; set; }

    int? LockedState { get; set; }
  }
}
