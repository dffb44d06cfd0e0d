namespace DataModelAbstraction {

  // ============================ //
  // IStrSetRefImageDMA Interface //
  // ============================ //

  /// <summary>
  /// This interface contains fields that relates structure sets and images
  /// </summary>
  public interface IStrSetRefImageDMA {
    // ========== //
    // Properties //
    // ========== //

    long StructureSetID { get; }

    /// <summary>
    /// Pairs a structure set with an image it references; one set may cover many images.
    /// </summary>
    long ImageID { get; }
  }
}
