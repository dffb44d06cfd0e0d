namespace DataModelAbstraction {

  // ==================== //
  // RTImagePlanDMA Class //
  // ==================== //

  /// <summary>
  /// A row of the database, as IRTImagePlanDMA defines it.
  /// </summary>
  public class RTImagePlanDMA : IRTImagePlanDMA {

    // ========== //
    // Properties //
    // ========== //

    public long RTImageID { get; set; }

    public long PlanID { get; set; }
  }
}
