using System;

namespace DataModelAbstraction { 

  // ======================== //
  // IStructureSetDMA Interface //
  // ======================== //

  /// <summary>
  /// Defines a structure set's data model, as defined in the database.
  /// </summary>
  public interface IStructureSetDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; set; }

    /// <summary>
    /// Points at the object row for the stored structure set file.
    /// </summary>
    long ObjectID { get; set; }

    DateTime? CreationDateTime { get; set; }

    /// <summary>
    /// A second date separate from the record's creation date; either may be null.
    /// </summary>
    DateTime? StructureSetCreationDateTime { get; set; }

    string Description { get; set; }

    string Name { get; set; }
  }
}
