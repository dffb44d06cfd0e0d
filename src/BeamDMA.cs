namespace DataModelAbstraction {

  // ============= //
  // BeamDMA Class //
  // ============= //

  /// <summary>
  /// A row of the database, as IBeamDMA defines it.
  /// </summary>
  public class BeamDMA : IBeamDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public long PlanObjectID { get; set; }

    public int? Number { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public int BeamTechniqueType { get; set; }

    public int DicomBeamType { get; set; }

    public int RadiationType { get; set; }
  }
}
