using System;

namespace DataModelAbstraction {

  // ================= //
  // IPlanDMA Interface //
  // ================= //

  /// <summary>
  /// Defines a plan's data model, as defined in the database.
  /// </summary>
  public interface IPlanDMA {
    // ========== //
    // Properties //
    // ========== //

    long ObjectID { get; }

    /// <summary>
    /// Both the plan's own ID and its object ID are present; link rows use the plan ID.
    /// </summary>
    long ID { get; }

    string Name { get; }

    string Label { get; }

    string Description { get; }

    string Intent { get; }

    /// <summary>
    /// These types are plain integers whose meaning is defined outside this contract.
    /// </summary>
    int BrachyTreatmentType { get; }

    int PlanType { get; }

    /// <summary>
    /// Nullable, so a plan with no recorded approval differs from any approval value.
    /// </summary>
    int? ApprovalStatus { get; }

    string ReviewerName { get; }

    /// <summary>
    /// Three separate nullable dates; any of them may be missing independently.
    /// </summary>
    DateTime? PlanDateTime { get; }

    DateTime? CreationDateTime { get; }

    DateTime? ReviewDateTime { get; }

    int ExternalSubtype { get; }
  }
}
