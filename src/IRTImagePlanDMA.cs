namespace DataModelAbstraction {

  // ====================== //
  // IRTImagePlanDMA Interface //
  // ====================== //

  /// <summary>
  /// Defines a rtimage plan's data model, as defined in the database.
  /// </summary>
  public interface IRTImagePlanDMA {

    // ========== //
    // Properties //
    // ========== //

    long RTImageID { get; }

    /// <summary>
    /// Read-only pair tying an RT image to a full plan.
    /// </summary>
    long PlanID { get; }
  }
}
