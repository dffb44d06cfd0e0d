namespace DataModelAbstraction {

  // ====================== //
  // IFileDMA Interface //
  // ====================== //

  /// <summary>
  /// Defines a File's data model, as defined in the database.
  /// </summary>
  public interface IFileDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; set; }

    /// <summary>
    /// Nullable, so a file may exist with no object parsed from it yet.
    /// </summary>
    long? ObjectId { get; set; }

    /// <summary>
    /// Nullable; without a root folder the path cannot be placed under any registered folder.
    /// </summary>
    long? RootFolderID { get; set; }

    string Path { get; set; }
  }
}
