namespace DataModelAbstraction {

  // ============================ //
  // IPlanStubStrSetDMA Interface //
  // ============================ //

  /// <summary>
  /// This interface contains fields that relates plan stubs and structureSet stubs
  /// </summary>
  public interface IPlanStubStrSetDMA {
    // ========== //
    // Properties //
    // ========== //

    long PlanID { get; set; }

    /// <summary>
    /// Relates a plan to a structure set stub, used when only a reference to the set is known.
    /// </summary>
    long StubStructureSetID { get; set; }
  }
}
