namespace DataModelAbstraction {
  /// <summary>
  /// Implementation of the window's sorting functionnality, defines what kind of property the user will decide to implement.
  /// </summary>
  public enum PatientSortProperty {
    /// <summary>
    /// Sorting on this key orders patients by their most recent image date, not by any field stored
    /// on the patient itself.
    /// </summary>
    NewestDate,    // Newest images
    PatientName,   // Patient first / family name
    PatientID      // Patient ID
  }

  /// <summary>
  /// Implementation of the window's sorting functionnality, defines if the sorting led by the PatientSortProperty will be ascending or not.
  /// </summary>
  public enum SortDirection {
    Ascending,
    Descending
  }

  /// <summary>
  /// Implementation of the window's sorting functionnality. An instance of this represents a single point (and only one) of the window's sorting clause.
  /// Each PatientSortRule instance represents a clause like '. ThenBy(p => p.PatientID)'.
  /// The window's sorting clause can contain as many PatientSortRule instances as it needs, all representing one single point of the sorting clause.
  /// </summary>
  public class PatientSortRule {
    /// <summary>
    /// Both values are fixed at construction; a different clause needs a new instance, since the
    /// properties have no setters.
    /// </summary>
    public PatientSortRule(PatientSortProperty _property, SortDirection _direction) {
      this.PatientSortProperty = _property;
      this.SortDirection = _direction;
    }

    public PatientSortProperty PatientSortProperty  { get; }

    public SortDirection       SortDirection        { get; }
  }
}
