namespace DataModelAbstraction {

  // =============== //
  // FolderDMA Class //
  // =============== //

  /// <summary>
  /// A row of the database, as IFolderDMA defines it.
  /// </summary>
  public class FolderDMA : IFolderDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public string Path { get; set; }

    public bool? Active { get; set; }

    public int? LockedState { get; set; }
  }
}
