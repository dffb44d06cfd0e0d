namespace DataModelAbstraction {

  // ================= //
  // StubPlanDMA Class //
  // ================= //

  /// <summary>
  /// A row of the database, as IStubPlanDMA defines it.
  /// </summary>
  public class StubPlanDMA : IStubPlanDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public string SOPInstanceUID { get; set; }
  }
}
