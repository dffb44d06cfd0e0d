namespace DataModelAbstraction {

  // =========================== //
  // StrSetRefStubImageDMA Class //
  // =========================== //

  /// <summary>
  /// A row of the database, as IStrSetRefStubImageDMA defines it.
  /// </summary>
  public class StrSetRefStubImageDMA : IStrSetRefStubImageDMA {

    // ========== //
    // Properties //
    // ========== //

    public long StructureSetID { get; set; }

    public long StubImageID { get; set; }
  }
}
