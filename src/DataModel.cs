using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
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

    private readonly string connectionString;

    private readonly object checkLock = new object();

    private Timer timer;

    private long lastPatientID;

    /// <summary>
    /// Opens the database that an SQLite connection string names, such as "Data Source=patients.db",
    /// and creates its tables when it has none. From then on, about once a second, it announces each
    /// patient added to the database through PatientsChanged.
    /// </summary>
    public DataModel(string _connectionString) {
      this.context = new DataModelContext(_connectionString);
      // Other programs write the database: rows read are not tracked, so each query reads them anew.
      this.context.ChangeTracker.QueryTrackingBehavior = QueryTrackingBehavior.NoTracking;
      this.context.Database.EnsureCreated();
      this.connectionString = _connectionString;
      this.lastPatientID = this.context.Patients.Max(p => (long?)p.ID) ?? 0;
      this.timer = new Timer(this.AnnounceAddedPatients, null, 1000, 1000);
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
      return this.context.Patients.OrderBy(p => p.ID).Skip(_start).Take(_count);
    }

    public IQueryable<IPatientDMA> GetPatients(PatientSortRule _sort_rule, IQueryable<string> _filtered_words) {
      IQueryable<PatientDMA> patients = this.context.Patients;
      foreach (string word in _filtered_words) {
        patients = patients.Where(p => p.PatientFullName.ToLower().Contains(word.ToLower())
                                    || p.PersonID.ToLower().Contains(word.ToLower()));
      }
      switch (_sort_rule.PatientSortProperty) {
        case PatientSortProperty.PatientName:
          return Sort(patients, p => p.PatientFullName, _sort_rule.SortDirection);
        case PatientSortProperty.PatientID:
          return Sort(patients, p => p.PersonID, _sort_rule.SortDirection);
        default: // PatientSortProperty.NewestDate: the newest image of the patient's objects
          return Sort(patients, p => this.context.Images
                                       .Where(i => this.context.Objects.Any(o => o.ID == i.ObjectID && o.PatientID == p.ID))
                                       .Max(i => i.CreationDateTime),
                      _sort_rule.SortDirection);
      }
    }

    public IQueryable<IObjectDMA> GetPatientObjects(long _patientID) {
      return this.context.Objects.Where(o => o.PatientID == _patientID);
    }

    public event EventHandler<AddedEventArgs<IPatientDMA>> PatientsChanged;

    /// <summary>
    /// Orders the patients by a key, ascending or descending.
    /// </summary>
    private static IQueryable<PatientDMA> Sort<TKey>(IQueryable<PatientDMA> _patients, Expression<Func<PatientDMA, TKey>> _key, SortDirection _direction) {
      return _direction == SortDirection.Ascending ? _patients.OrderBy(_key) : _patients.OrderByDescending(_key);
    }

    /// <summary>
    /// Raises PatientsChanged for each patient whose ID is above the highest seen, in ID order. It
    /// reads through a context of its own, is skipped while another check runs, and does nothing once
    /// the timer is stopped.
    /// </summary>
    private void AnnounceAddedPatients(object _state) {
      if (!Monitor.TryEnter(this.checkLock)) {
        return;
      }
      try {
        if (this.timer == null) {
          return;
        }
        using (var check = new DataModelContext(this.connectionString)) {
          foreach (PatientDMA patient in check.Patients.Where(p => p.ID > this.lastPatientID).OrderBy(p => p.ID).ToList()) {
            this.lastPatientID = patient.ID;
            this.PatientsChanged?.Invoke(this, new AddedEventArgs<IPatientDMA>(patient));
          }
        }
      } finally {
        Monitor.Exit(this.checkLock);
      }
    }

    /// <summary>
    /// Stops the announcing of added patients, then releases the database.
    /// </summary>
    public void Dispose() {
      lock (this.checkLock) {
        this.timer?.Dispose();
        this.timer = null;
      }
      this.context.Dispose();
    }
  }
}
