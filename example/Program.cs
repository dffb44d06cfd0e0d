using System;
using System.Linq;

namespace DataModelAbstraction.Example {
  /// <summary>
  /// Lists the patients of a database, sorted and filtered, with the modality of each of their objects.
  /// Arguments: database file, PatientSortProperty, SortDirection, then the filtering words.
  /// </summary>
  public static class Program {
    public static void Main(string[] _args) {
      var sortRule = new PatientSortRule(Enum.Parse<PatientSortProperty>(_args[1]), Enum.Parse<SortDirection>(_args[2]));
      using (var dataModel = new DataModel("Data Source=" + _args[0])) {
        foreach (IPatientDMA patient in dataModel.GetPatients(sortRule, _args.Skip(3).AsQueryable())) {
          Console.WriteLine(patient.PersonID + " " + patient.PatientFullName);
          foreach (IObjectDMA patientObject in dataModel.GetPatientObjects(patient.ID)) {
            Console.WriteLine("  " + patientObject.Modality);
          }
        }
      }
    }
  }
}
