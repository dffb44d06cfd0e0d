namespace DataModelAbstraction {

  // ================= //
  // IDoseBeamDMA Interface //
  // ================= //

  /// <summary>
  /// Defines a dose beam's data model, as defined in the database.
  /// </summary>
  public interface IDoseBeamDMA {

    // ========== //
    // Properties //
    // ========== //

    long DoseID { get; set; }

    /// <summary>
    /// Together with the dose ID, this forms a link row; a dose may reference several beams and the
    /// reverse.
    /// </summary>
    long BeamID { get; set; }
  }
}
