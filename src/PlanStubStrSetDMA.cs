namespace DataModelAbstraction {

  // ======================= //
  // PlanStubStrSetDMA Class //
  // ======================= //

  /// <summary>
  /// A row of the database, as IPlanStubStrSetDMA defines it.
  /// </summary>
  public class PlanStubStrSetDMA : IPlanStubStrSetDMA {

    // ========== //
    // Properties //
    // ========== //

    public long PlanID { get; set; }

    public long StubStructureSetID { get; set; }
  }
}
