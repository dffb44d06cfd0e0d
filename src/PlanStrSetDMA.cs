namespace DataModelAbstraction {

  // =================== //
  // PlanStrSetDMA Class //
  // =================== //

  /// <summary>
  /// A row of the database, as IPlanStrSetDMA defines it.
  /// </summary>
  public class PlanStrSetDMA : IPlanStrSetDMA {

    // ========== //
    // Properties //
    // ========== //

    public long PlanID { get; set; }

    public long StructureSetID { get; set; }
  }
}
