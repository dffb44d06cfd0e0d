/*
 * Holds one plan row; the context keys it on ID by convention even though ObjectID comes first,
 * and each property maps to a column of the same name.
 */
using System;

namespace DataModelAbstraction {

  // ============= //
  // PlanDMA Class //
  // ============= //

  /// <summary>
  /// A row of the database, as IPlanDMA defines it.
  /// </summary>
  public class PlanDMA : IPlanDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ObjectID { get; set; }

    public long ID { get; set; }

    public string Name { get; set; }

    public string Label { get; set; }

    public string Description { get; set; }

    public string Intent { get; set; }

    public int BrachyTreatmentType { get; set; }

    public int PlanType { get; set; }

    /// <summary>
    /// ApprovalStatus may be null, while BrachyTreatmentType, PlanType and ExternalSubtype are
    /// plain ints that store 0 on a new PlanDMA unless set.
    /// </summary>
    public int? ApprovalStatus { get; set; }

    public string ReviewerName { get; set; }

    public DateTime? PlanDateTime { get; set; }

    public DateTime? CreationDateTime { get; set; }

    public DateTime? ReviewDateTime { get; set; }

    public int ExternalSubtype { get; set; }
  }
}
