using Microsoft.EntityFrameworkCore;

namespace DataModelAbstraction {

  // ====================== //
  // DataModelContext Class //
  // ====================== //

  /// <summary>
  /// The SQLite database of the datasets: one table for each DbSet, named as the property of
  /// IDataModelAbstraction that lists it, with the row's properties as its columns.
  /// </summary>
  public class DataModelContext : DbContext {
    private readonly string connectionString;

    /// <summary>
    /// Opens the database that an SQLite connection string names, such as "Data Source=patients.db".
    /// </summary>
    public DataModelContext(string _connectionString) {
      this.connectionString = _connectionString;
    }

    // ========== //
    // Properties //
    // ========== //

    public DbSet<ApplicationSetupDMA> ApplicationSetups { get; set; }

    public DbSet<FileDMA> Files { get; set; }

    public DbSet<FolderDMA> Folders { get; set; }

    public DbSet<PatientDMA> Patients { get; set; }

    public DbSet<PlanDMA> Plans { get; set; }

    public DbSet<StructureSetDMA> StructureSets { get; set; }

    public DbSet<ObjectDMA> Objects { get; set; }

    public DbSet<DosePlanDMA> DosePlans { get; set; }

    public DbSet<DoseDMA> Doses { get; set; }

    public DbSet<BeamDMA> Beams { get; set; }

    public DbSet<DoseBeamDMA> DoseBeams { get; set; }

    public DbSet<PlanStrSetDMA> PlanStrSets { get; set; }

    public DbSet<PlanStubStrSetDMA> PlanStubStrSets { get; set; }

    public DbSet<ImageDMA> Images { get; set; }

    public DbSet<SeriesDMA> Series { get; set; }

    public DbSet<StrSetRefImageDMA> StrSetRefImages { get; set; }

    public DbSet<StrSetRefStubImageDMA> StrSetRefStubImages { get; set; }

    public DbSet<StubPlanDMA> StubPlans { get; set; }

    public DbSet<StubImageDMA> StubImages { get; set; }

    public DbSet<RTImageDMA> RTImages { get; set; }

    public DbSet<RTImageBeamDMA> RTImageBeams { get; set; }

    public DbSet<RTImagePlanDMA> RTImagePlans { get; set; }

    public DbSet<RTImageStubPlanDMA> RTImageStubPlans { get; set; }

    public DbSet<DoseStubPlan_DMA> DoseStubPlans { get; set; }

    // ========= //
    // Functions //
    // ========= //

    protected override void OnConfiguring(DbContextOptionsBuilder _options) {
      _options.UseSqlite(this.connectionString);
    }

    /// <summary>
    /// Rows with an ID are keyed on it by convention; each link row is keyed on its two IDs together.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder _model) {
      _model.Entity<DosePlanDMA>().HasKey(r => new { r.DoseID, r.PlanID });
      _model.Entity<DoseStubPlan_DMA>().HasKey(r => new { r.DoseID, r.StubPlanID });
      _model.Entity<DoseBeamDMA>().HasKey(r => new { r.DoseID, r.BeamID });
      _model.Entity<PlanStrSetDMA>().HasKey(r => new { r.PlanID, r.StructureSetID });
      _model.Entity<PlanStubStrSetDMA>().HasKey(r => new { r.PlanID, r.StubStructureSetID });
      _model.Entity<StrSetRefImageDMA>().HasKey(r => new { r.StructureSetID, r.ImageID });
      _model.Entity<StrSetRefStubImageDMA>().HasKey(r => new { r.StructureSetID, r.StubImageID });
      _model.Entity<RTImageBeamDMA>().HasKey(r => new { r.RTImageID, r.BeamID });
      _model.Entity<RTImagePlanDMA>().HasKey(r => new { r.RTImageID, r.PlanID });
      _model.Entity<RTImageStubPlanDMA>().HasKey(r => new { r.RTImageID, r.StubPlanID });
    }
  }
}
