using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;

using Usuals.EventTools;

namespace DataModelAbstraction {

  // =============== //
  // DataModel Class //
  // =============== //

  /// <summary>
  /// Gives the datasets of an SQLite database through IDataModelAbstraction.
  /// </summary>
  public class DataModel : IDataModelAbstraction {
    private readonly DataModelContext context;

    /// <summary>
    /// Opens the database that an SQLite connection string names, such as "Data Source=patients.db",
    /// and creates its tables when it has none.
    /// </summary>
    public DataModel(string _connectionString) {
      this.context = new DataModelContext(_connectionString);
      // Other programs write the database: rows read are not tracked, so each query reads them anew.
      this.context.ChangeTracker.QueryTrackingBehavior = QueryTrackingBehavior.NoTracking;
      this.context.Database.EnsureCreated();
    }

    // ========== //
    // Properties //
    // ========== //

    public IQueryable<IApplicationSetupDMA> ApplicationSetups => this.context.ApplicationSetups;

    public IQueryable<IFileDMA> Files => this.context.Files;

    public IQueryable<IFolderDMA> Folders => this.context.Folders;

    public IQueryable<IPatientDMA> Patients => this.context.Patients;

    public IQueryable<IPlanDMA> Plans => this.context.Plans;

    public IQueryable<IStructureSetDMA> StructureSets => this.context.StructureSets;

    public IQueryable<IObjectDMA> Objects => this.context.Objects;

    public IQueryable<IDosePlanDMA> DosePlans => this.context.DosePlans;

    public IQueryable<IDoseDMA> Doses => this.context.Doses;

    public IQueryable<IBeamDMA> Beams => this.context.Beams;

    public IQueryable<IDoseBeamDMA> DoseBeams => this.context.DoseBeams;

    public IQueryable<IPlanStrSetDMA> PlanStrSets => this.context.PlanStrSets;

    public IQueryable<IPlanStubStrSetDMA> PlanStubStrSets => this.context.PlanStubStrSets;

    public IQueryable<IImageDMA> Images => this.context.Images;

    public IQueryable<ISeriesDMA> Series => this.context.Series;

    public IQueryable<IStrSetRefImageDMA> StrSetRefImages => this.context.StrSetRefImages;

    public IQueryable<IStrSetRefStubImageDMA> StrSetRefStubImages => this.context.StrSetRefStubImages;

    public IQueryable<IStubPlanDMA> StubPlans => this.context.StubPlans;

    public IQueryable<IStubImageDMA> StubImages => this.context.StubImages;

    public IQueryable<IRTImageDMA> RTImages => this.context.RTImages;

    public IQueryable<IRTImageBeamDMA> RTImageBeams => this.context.RTImageBeams;

    public IQueryable<IRTImagePlanDMA> RTImagePlans => this.context.RTImagePlans;

    public IQueryable<IRTImageStubPlanDMA> RTImageStubPlans => this.context.RTImageStubPlans;

    public IQueryable<IDoseStubPlan_DMA> DoseStubPlans => this.context.DoseStubPlans;

    // ========= //
    // Functions //
    // ========= //

    public IQueryable<IPatientDMA> PatientsRange(int _start, int _count) {
      throw new NotImplementedException();
    }

    public IQueryable<IPatientDMA> GetPatients(PatientSortRule _sort_rule, IQueryable<string> _filtered_words) {
      throw new NotImplementedException();
    }

    public IQueryable<IObjectDMA> GetPatientObjects(long _patientID) {
      throw new NotImplementedException();
    }

    public event EventHandler<AddedEventArgs<IPatientDMA>> PatientsChanged;

    /// <summary>
    /// Releases the database.
    /// </summary>
    public void Dispose() {
      this.context.Dispose();
    }
  }
}
