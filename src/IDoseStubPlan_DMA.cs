namespace DataModelAbstraction {

  // =========================== //
  // IDoseStubPlan_DMA Interface //
  // =========================== //

  /// <summary>
  /// This interface contains fields that relate Stub Plans with Doses
  /// </summary>
  public interface IDoseStubPlan_DMA {
    // ========== //
    // Properties //
    // ========== //

    long DoseID { get; }

    /// <summary>
    /// Links a dose to a stub plan rather than to a full plan, for doses whose plan is known only
    /// by reference.
    /// </summary>
    long StubPlanID { get; }
  }
}
