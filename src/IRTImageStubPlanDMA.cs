namespace DataModelAbstraction {

  // ============================= //
  // IRTImageStubPlanDMA Interface //
  // ============================= //

  /// <summary>
  /// Defines a rtimage stub plan's data model, as defined in the database.
  /// </summary>
  public interface IRTImageStubPlanDMA {

    // ========== //
    // Properties //
    // ========== //

    long RTImageID { get; }

    /// <summary>
    /// Ties an RT image to a plan known only as a stub, by its stub ID.
    /// </summary>
    long StubPlanID { get; }
  }
}
