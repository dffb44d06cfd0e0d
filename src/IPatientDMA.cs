using System;

namespace DataModelAbstraction {

  // ====================== //
  // IPatientDMA Interface //
  // ====================== //

  /// <summary>
  /// Defines a patient's data model, as defined in the database.
  /// </summary>
  public interface IPatientDMA {

    // ========== //
    // Properties //
    // ========== //

    long ID { get; }

    /// <summary>
    /// Holds the whole name in one string, so sorting by name compares it as written.
    /// </summary>
    string PatientFullName { get; }

    /// <summary>
    /// This is the patient's own identifier text, distinct from the numeric row ID above.
    /// </summary>
    string PersonID { get; }
    
    DateTime? Birthdate { get; }
  }
}
