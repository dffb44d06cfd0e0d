namespace DataModelAbstraction {

  // ====================== //
  // DoseStubPlan_DMA Class //
  // ====================== //

  /// <summary>
  /// A row of the database, as IDoseStubPlan_DMA defines it.
  /// </summary>
  public class DoseStubPlan_DMA : IDoseStubPlan_DMA {

    // ========== //
    // Properties //
    // ========== //

    public long DoseID { get; set; }

    public long StubPlanID { get; set; }
  }
}
