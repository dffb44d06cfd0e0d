using System;

namespace DataModelAbstraction {

  // ================ //
  // PatientDMA Class //
  // ================ //

  /// <summary>
  /// A row of the database, as IPatientDMA defines it.
  /// </summary>
  public class PatientDMA : IPatientDMA {

    // ========== //
    // Properties //
    // ========== //

    public long ID { get; set; }

    public string PatientFullName { get; set; }

    public string PersonID { get; set; }

    public DateTime? Birthdate { get; set; }
  }
}
