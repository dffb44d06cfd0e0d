namespace DataModelAbstraction {

  // ================= //
  // IDosePlanDMA Interface //
  // ================= //

  /// <summary>
  /// Defines a dose plan's data model, as defined in the database.
  /// </summary>
  public interface IDosePlanDMA {

    // ========== //
    // Properties //
    // ========== //

    long DoseID { get; }

    /// <summary>
    /// A read-only link row, so dose-to-plan pairs are only read through this contract, not edited.
    /// </summary>
    long PlanID { get; }
  }
}
