/*
 * Checks that a patient written after DataModel opens is announced exactly once with the DataModel
 * as sender, while patient 1, present at opening, is not, since opening records the highest
 * existing ID.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Xunit;

namespace DataModelAbstraction.Tests {
  public class PatientsChangedTests : DatabaseTest {
    [Fact]
    public void APatientAddedAfterOpeningIsAnnouncedOnce() {
      using (var writer = new DataModelContext(this.ConnectionString)) {
        writer.Database.EnsureCreated();
        writer.Add(new PatientDMA { ID = 1, PatientFullName = "Old Patient", PersonID = "P-1" });
        writer.SaveChanges();
      }
      var announced = new ConcurrentQueue<(object, IPatientDMA)>();
      using var dataModel = new DataModel(this.ConnectionString);
      dataModel.PatientsChanged += (_sender, _e) => announced.Enqueue((_sender, _e.Item));

      using (var writer = new DataModelContext(this.ConnectionString)) {
        writer.Add(new PatientDMA { ID = 2, PatientFullName = "New Patient", PersonID = "P-2" });
        writer.SaveChanges();
      }
      // Waits up to about ten seconds for the first announcement, then 2.5 more seconds so further
      // timer ticks could show a duplicate.
      for (int waited = 0; announced.IsEmpty && waited < 100; waited++) {
        Thread.Sleep(100);
      }
      Thread.Sleep(2500);

      var (sender, patient) = Assert.Single(announced);
      Assert.Same(dataModel, sender);
      Assert.Equal((2L, "New Patient", "P-2"), (patient.ID, patient.PatientFullName, patient.PersonID));
    }
  }
}
