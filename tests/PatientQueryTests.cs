/*
 * Checks DataModel's patient queries against three patients with objects and images that
 * OpenWithPatients writes; each test opens and disposes its own DataModel on its own database.
 */
using System;
using System.Linq;
using Xunit;

namespace DataModelAbstraction.Tests {
  public class PatientQueryTests : DatabaseTest {
    /// <summary>
    /// Opens a DataModel on three patients: 1 with an image of 2023, 2 with none, 3 with images of
    /// 2020 and 2024.
    /// </summary>
    private DataModel OpenWithPatients() {
      // Created before writing, so its EnsureCreated makes the tables the writer fills.
      var dataModel = new DataModel(this.ConnectionString);
      using var writer = new DataModelContext(this.ConnectionString);
      writer.AddRange(
        new PatientDMA { ID = 1, PatientFullName = "Carol Smith", PersonID = "P-300" },
        new PatientDMA { ID = 2, PatientFullName = "Alice Smith", PersonID = "P-100" },
        new PatientDMA { ID = 3, PatientFullName = "Bob Stone", PersonID = "P-200" },
        new ObjectDMA { ID = 10, PatientID = 1, Modality = "CT" },
        new ObjectDMA { ID = 11, PatientID = 3, Modality = "CT" },
        new ObjectDMA { ID = 12, PatientID = 3, Modality = "MR" },
        new ImageDMA { ID = 20, ObjectID = 10, CreationDateTime = new DateTime(2023, 1, 1) },
        new ImageDMA { ID = 21, ObjectID = 11, CreationDateTime = new DateTime(2020, 1, 1) },
        new ImageDMA { ID = 22, ObjectID = 12, CreationDateTime = new DateTime(2024, 1, 1) });
      writer.SaveChanges();
      return dataModel;
    }

    [Fact]
    public void PatientsRangeSkipsStartAndTakesCountInIDOrder() {
      using var dataModel = this.OpenWithPatients();
      // In ID order the patients are 1, 2, 3; skipping one and taking one leaves patient 2.
      Assert.Equal(new long[] { 2 }, dataModel.PatientsRange(1, 1).Select(p => p.ID).ToArray());
    }

    [Fact]
    public void GetPatientObjectsGivesThePatientsObjects() {
      using var dataModel = this.OpenWithPatients();
      Assert.Equal(new long[] { 11, 12 }, dataModel.GetPatientObjects(3).Select(o => o.ID).OrderBy(id => id).ToArray());
    }

    /// <summary>
    /// Names sort Alice (2), Bob (3), Carol (1); PersonIDs descending give P-300 (1), P-200 (3),
    /// P-100 (2); patient 2 has no image, so its null key comes first ascending in SQLite, then 1,
    /// then 3 with the latest image.
    /// </summary>
    [Theory]
    [InlineData(PatientSortProperty.PatientName, SortDirection.Ascending, new long[] { 2, 3, 1 })]
    [InlineData(PatientSortProperty.PatientID, SortDirection.Descending, new long[] { 1, 3, 2 })]
    [InlineData(PatientSortProperty.NewestDate, SortDirection.Ascending, new long[] { 2, 1, 3 })]
    public void GetPatientsSortsAsTheRuleSays(PatientSortProperty _property, SortDirection _direction, long[] _expected) {
      using var dataModel = this.OpenWithPatients();
      var patients = dataModel.GetPatients(new PatientSortRule(_property, _direction), Enumerable.Empty<string>().AsQueryable());
      Assert.Equal(_expected, patients.Select(p => p.ID).ToArray());
    }

    /// <summary>
    /// Every word must match: SMITH matches patients 1 and 2 by name in any case, p-1 matches only
    /// P-100, leaving 2; no words keep all three, in PersonID order.
    /// </summary>
    [Theory]
    [InlineData(new[] { "SMITH", "p-1" }, new long[] { 2 })]
    [InlineData(new string[0], new long[] { 2, 3, 1 })]
    public void GetPatientsKeepsThePatientsMatchingEveryWord(string[] _words, long[] _expected) {
      using var dataModel = this.OpenWithPatients();
      var sortRule = new PatientSortRule(PatientSortProperty.PatientID, SortDirection.Ascending);
      Assert.Equal(_expected, dataModel.GetPatients(sortRule, _words.AsQueryable()).Select(p => p.ID).ToArray());
    }
  }
}
