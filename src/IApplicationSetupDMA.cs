/*
 * Declares a settable application setup record that points to its plan object through
 * PlanObjectID.
 */
namespace DataModelAbstraction {

  // ============================== //
  // IApplicationSetupDMA Interface //
  // ============================== //

  public interface IApplicationSetupDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; set; }

    long PlanObjectID { get; set; }

    /// <summary>
    /// Nullable, so a setup may have no number.
    /// </summary>
    int? ApplicationSetupNumber { get; set; }

    string ApplicationSetupName { get; set; }

    string ApplicationSetupType { get; set; }
  }
}
