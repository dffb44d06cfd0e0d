using System;

namespace DataModelAbstraction {

  // ===================== //
  // StructureSetDMA Class //
  // ===================== //

  /// <summary>
  /// A row of the database, as IStructureSetDMA defines it.
  /// </summary>
  public class StructureSetDMA : IStructureSetDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public long ObjectID { get; set; }

    public DateTime? CreationDateTime { get; set; }

    public DateTime? StructureSetCreationDateTime { get; set; }

    public string Description { get; set; }

    public string Name { get; set; }
  }
}
