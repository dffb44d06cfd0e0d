namespace DataModelAbstraction {

  // ======================== //
  // IPlanStrSetDMA Interface //
  // ======================== //

  /// <summary>
  /// This interface contains fields that relates plans and structure sets
  /// </summary>
  public interface IPlanStrSetDMA {
    // ========== //
    // Properties //
    // ========== //

    long PlanID { get; }

    /// <summary>
    /// Pairs a plan with a structure set; one plan may map to several sets.
    /// </summary>
    long StructureSetID { get; }
  }
}
