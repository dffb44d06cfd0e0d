namespace DataModelAbstraction {

  // ========================= //
  // ApplicationSetupDMA Class //
  // ========================= //

  /// <summary>
  /// A row of the database, as IApplicationSetupDMA defines it.
  /// </summary>
  public class ApplicationSetupDMA : IApplicationSetupDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public long PlanObjectID { get; set; }

    public int? ApplicationSetupNumber { get; set; }

    public string ApplicationSetupName { get; set; }

    public string ApplicationSetupType { get; set; }
  }
}
