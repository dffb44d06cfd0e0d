using System;
using System.Linq;

namespace DataModelAbstraction.Example {
  /// <summary>
  /// Lists the patients of a database, sorted and filtered, with the modality of each of their objects.
  /// Arguments: database file, PatientSortProperty, SortDirection, then the filtering words.
  /// Then prints each patient added to the database, until Enter is pressed or the input ends.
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
        dataModel.PatientsChanged += (_sender, _e) => Console.WriteLine("added: " + _e.Item.PersonID + " " + _e.Item.PatientFullName);
        Console.ReadLine();
      }
    }
  }
}
