namespace DataModelAbstraction {

  // ==================== //
  // RTImageBeamDMA Class //
  // ==================== //

  /// <summary>
  /// A row of the database, as IRTImageBeamDMA defines it.
  /// </summary>
  public class RTImageBeamDMA : IRTImageBeamDMA {

    // ========== //
    // Properties //
    // ========== //

    public long RTImageID { get; set; }

    public long BeamID { get; set; }
  }
}
