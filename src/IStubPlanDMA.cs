namespace DataModelAbstraction {
  // ====================== //
  // IStubPlanDMA Interface //
  // ====================== //

  /// <summary>
  /// Defines a stub plan's data model, as defined in the database.
  /// </summary>
  public interface IStubPlanDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; }

    /// <summary>
    /// The stub plan holds only its identifier, so other plan fields are not available here.
    /// </summary>
    string SOPInstanceUID { get; }
  }
}
