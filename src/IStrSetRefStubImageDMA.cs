namespace DataModelAbstraction {

  // ================================ //
  // IStrSetRefStubImageDMA Interface //
  // ================================ //

  /// <summary>
  /// This interface contains fields that relates structure set stubs and stub images
  /// </summary>
  public interface IStrSetRefStubImageDMA {
    // ========== //
    // Properties //
    // ========== //

    long StructureSetID { get; }

    /// <summary>
    /// Used when the referenced image is known only as a stub, not as a stored image.
    /// </summary>
    long StubImageID { get; }
  }
}
