namespace DataModelAbstraction {

  // ================= //
  // DosePlanDMA Class //
  // ================= //

  /// <summary>
  /// A row of the database, as IDosePlanDMA defines it.
  /// </summary>
  public class DosePlanDMA : IDosePlanDMA {

    // ========== //
    // Properties //
    // ========== //

    public long DoseID { get; set; }

    public long PlanID { get; set; }
  }
}
