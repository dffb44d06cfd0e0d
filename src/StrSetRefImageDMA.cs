namespace DataModelAbstraction {

  // ======================= //
  // StrSetRefImageDMA Class //
  // ======================= //

  /// <summary>
  /// A row of the database, as IStrSetRefImageDMA defines it.
  /// </summary>
  public class StrSetRefImageDMA : IStrSetRefImageDMA {

    // ========== //
    // Properties //
    // ========== //

    public long StructureSetID { get; set; }

    public long ImageID { get; set; }
  }
}
