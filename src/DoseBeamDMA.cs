namespace DataModelAbstraction {

  // ================= //
  // DoseBeamDMA Class //
  // ================= //

  /// <summary>
  /// A row of the database, as IDoseBeamDMA defines it.
  /// </summary>
  public class DoseBeamDMA : IDoseBeamDMA {

    // ========== //
    // Properties //
    // ========== //

    public long DoseID { get; set; }

    public long BeamID { get; set; }
  }
}
