namespace DataModelAbstraction {

  // ======================== //
  // RTImageStubPlanDMA Class //
  // ======================== //

  /// <summary>
  /// A row of the database, as IRTImageStubPlanDMA defines it.
  /// </summary>
  public class RTImageStubPlanDMA : IRTImageStubPlanDMA {

    // ========== //
    // Properties //
    // ========== //

    public long RTImageID { get; set; }

    public long StubPlanID { get; set; }
  }
}
