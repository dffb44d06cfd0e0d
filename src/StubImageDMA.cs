namespace DataModelAbstraction {

  // ================== //
  // StubImageDMA Class //
  // ================== //

  /// <summary>
  /// A row of the database, as IStubImageDMA defines it.
  /// </summary>
  public class StubImageDMA : IStubImageDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public string SOPInstanceUID { get; set; }
  }
}
