namespace DataModelAbstraction {

  // ================= //
  // IRTImageBeamDMA Interface //
  // ================= //

  /// <summary>
  /// Defines a rtimage beam's data model, as defined in the database.
  /// </summary>
  public interface IRTImageBeamDMA {

    // ========== //
    // Properties //
    // ========== //

    long RTImageID { get; set; }

    /// <summary>
    /// Link row; an RT image may be tied to several beams, and a beam to several images.
    /// </summary>
    long BeamID { get; set; }
  }
}
