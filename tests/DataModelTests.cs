/*
 * Checks that every one of the 24 row types round-trips: each row gets a distinct value in every
 * property, is written through its own DataModelContext, and must come back from the matching
 * DataModel property as the same type with equal values. DatabaseTest supplies the database file.
 */
using System;
using System.Linq;
using Xunit;

namespace DataModelAbstraction.Tests {
  public class DataModelTests : DatabaseTest {
    [Fact]
    public void EachTableGivesBackTheRowWrittenToIt() {
      object[] rows = {
        new ApplicationSetupDMA(), new FileDMA(), new FolderDMA(), new PatientDMA(), new PlanDMA(),
        new StructureSetDMA(), new ObjectDMA(), new DosePlanDMA(), new DoseDMA(), new BeamDMA(),
        new DoseBeamDMA(), new PlanStrSetDMA(), new PlanStubStrSetDMA(), new ImageDMA(), new SeriesDMA(),
        new StrSetRefImageDMA(), new StrSetRefStubImageDMA(), new StubPlanDMA(), new StubImageDMA(),
        new RTImageDMA(), new RTImageBeamDMA(), new RTImagePlanDMA(), new RTImageStubPlanDMA(),
        new DoseStubPlan_DMA()
      };
      // n keeps counting across all rows, so every property of every row, keys included, gets a
      // different number: ApplicationSetupDMA's five properties get 1 to 5, then FileDMA's ID gets
      // 6. Nullable properties are filled through their underlying type, so none stays null.
      int n = 0;
      foreach (object row in rows) {
        foreach (var property in row.GetType().GetProperties()) {
          property.SetValue(row, ValueOf(Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType, ++n));
        }
      }

      // The DataModel is opened first, so its EnsureCreated makes the tables the writer then
      // fills.
      using var dataModel = new DataModel(this.ConnectionString);
      using (var writer = new DataModelContext(this.ConnectionString)) {
        writer.AddRange(rows);
        writer.SaveChanges();
      }

      // Listed in the same order as rows, so tables[i] is the table of rows[i].
      IQueryable<object>[] tables = {
        dataModel.ApplicationSetups, dataModel.Files, dataModel.Folders, dataModel.Patients, dataModel.Plans,
        dataModel.StructureSets, dataModel.Objects, dataModel.DosePlans, dataModel.Doses, dataModel.Beams,
        dataModel.DoseBeams, dataModel.PlanStrSets, dataModel.PlanStubStrSets, dataModel.Images, dataModel.Series,
        dataModel.StrSetRefImages, dataModel.StrSetRefStubImages, dataModel.StubPlans, dataModel.StubImages,
        dataModel.RTImages, dataModel.RTImageBeams, dataModel.RTImagePlans, dataModel.RTImageStubPlans,
        dataModel.DoseStubPlans
      };
      for (int i = 0; i < rows.Length; i++) {
        object read = tables[i].AsEnumerable().Single();
        Assert.IsType(rows[i].GetType(), read);
        foreach (var property in rows[i].GetType().GetProperties()) {
          Assert.Equal(property.GetValue(rows[i]), property.GetValue(read));
        }
      }
    }

    private static object ValueOf(Type _type, int _n) {
      if (_type == typeof(long)) return (long)_n;
      if (_type == typeof(int)) return _n;
      if (_type == typeof(double)) return _n + 0.5;
      if (_type == typeof(bool)) return true;
      if (_type == typeof(DateTime)) return new DateTime(2026, 1, 1).AddHours(_n);
      return "text " + _n;
    }
  }
}
