namespace DataModelAbstraction {

  // ================= //
  // IBeamDMA Interface //
  // ================= //

  /// <summary>
  /// Defines a beam's data model, as defined in the database.
  /// </summary>
  public interface IBeamDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; set; }

    long PlanObjectID { get; set; }

    int? Number { get; set; }

    string Name { get; set; }

    string Description { get; set; }

    /// <summary>
    /// These three are plain integers, so their meaning depends on mappings outside this contract.
    /// </summary>
    int BeamTechniqueType { get; set; }

    /// <summary>
    /// Kept separate from the technique type, so the two can hold different values for the same
    /// beam.
    /// </summary>
    int DicomBeamType { get; set; }

    int RadiationType { get; set; }
  }
}
