namespace DataModelAbstraction {

  // ============= //
  // FileDMA Class //
  // ============= //

  /// <summary>
  /// A row of the database, as IFileDMA defines it.
  /// </summary>
  public class FileDMA : IFileDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public long? ObjectId { get; set; }

    public long? RootFolderID { get; set; }

    public string Path { get; set; }
  }
}
