using System;
using System.Linq;

using Usuals.Database.QueryBuilder;
using Usuals.EventTools;

namespace DataModelAbstraction {
  /// <summary>
  /// Provides a communication interface between the users of the library and the datasets.
  /// </summary>
  public interface IDataModelAbstraction : IDisposable {
    // ========== //
    // Properties //
    // ========== //

    /// <summary>
    /// Gets a list of ApplicationSetupDMA.
    /// A application setup is a setting of the data related to a plan.
    /// </summary>
    IQueryable<IApplicationSetupDMA> ApplicationSetups { get; }

    /// <summary>
    /// Gets a list of FileDMA.
    /// A file is a practical representation of a DICOM file on the hard drive, representing it in the app.
    /// </summary>
    IQueryable<IFileDMA> Files { get; }

    /// <summary>
    /// Gets a list of FolderDMA.
    /// A folder is a virtual representation of the folder containing the DICOM files on the hard drive.
    /// </summary>
    IQueryable<IFolderDMA> Folders { get; }

    /// <summary>
    /// Gets a list of PatientDMA.
    /// </summary>
    IQueryable<IPatientDMA> Patients { get; }

    /// <summary>
    /// Gets a list of PlanDMA.
    /// </summary>
    IQueryable<IPlanDMA> Plans { get; }

    /// <summary>
    /// Gets a list of StructureSetDMA.
    /// </summary>
    IQueryable<IStructureSetDMA> StructureSets { get; }

    /// <summary>
    /// Gets a list of ObjectDMA.
    /// An object is the real representation of a DICOM file. Its representation in the app can vary depending on the modality of the DICOM file.
    /// Modalities can be PLAN, STRUCTURESET, IMAGE, etc...
    /// </summary>
    IQueryable<IObjectDMA> Objects { get; }

    /// <summary>
    /// Gets a list of DosePlanDMA.
    /// </summary>
    IQueryable<IDosePlanDMA> DosePlans { get; }

    /// <summary>
    /// Gets a list of DoseDMA.
    /// </summary>
    IQueryable<IDoseDMA> Doses { get; }

    /// <summary>
    /// Gets a list of BeamDMA.
    /// </summary>
    IQueryable<IBeamDMA> Beams { get; }

    /// <summary>
    /// Gets a list of DoseBeamDMA.
    /// </summary>
    IQueryable<IDoseBeamDMA> DoseBeams { get; }

    /// <summary>
    /// Gets a list of PlanStrSetDMA.
    /// </summary>
    IQueryable<IPlanStrSetDMA> PlanStrSets { get; }

    /// <summary>
    /// Gets a list of PlanStubStrSetDMA.
    /// </summary>
    IQueryable<IPlanStubStrSetDMA> PlanStubStrSets { get; }

    /// <summary>
    /// Gets a list of ImageDMA.
    /// </summary>
    IQueryable<IImageDMA> Images { get; }

    /// <summary>
    /// Gets a list of SeriesDMA.
    /// </summary>
    IQueryable<ISeriesDMA> Series { get; }

    /// <summary>
    /// Gets a list of StrSetRefImageDMA.
    /// </summary>
    IQueryable<IStrSetRefImageDMA> StrSetRefImages { get; }

    /// <summary>
    /// Gets a list of StrSetRefStubImageDMA.
    /// </summary>
    IQueryable<IStrSetRefStubImageDMA> StrSetRefStubImages { get; }

    /// <summary>
    /// Gets a list of StubPlanDMA.
    /// </summary>
    IQueryable<IStubPlanDMA> StubPlans { get; }

    /// <summary>
    /// Gets a list of StubImageDMA.
    /// </summary>
    IQueryable<IStubImageDMA> StubImages { get; }

    /// <summary>
    /// Gets a list of RTImageDMA.
    /// </summary>
    IQueryable<IRTImageDMA> RTImages { get; }

    /// <summary>
    /// Gets a list of RTImageBeamDMA.
    /// </summary>
    IQueryable<IRTImageBeamDMA> RTImageBeams { get; }

    /// <summary>
    /// Gets a list of RTImagePlanDMA.
    /// </summary>
    IQueryable<IRTImagePlanDMA> RTImagePlans { get; }

    /// <summary>
    /// Gets a list of RTImageStubPlanDMA.
    /// </summary>
    IQueryable<IRTImageStubPlanDMA> RTImageStubPlans { get; }

    /// <summary>
    /// Gets a list of DoseStubPlan_DMA.
    /// </summary>
    IQueryable<IDoseStubPlan_DMA> DoseStubPlans { get; }


    // ========= //
    // Functions //
    // ========= //

    /// <summary>
    /// Gets a specific range of the Patients data source.
    /// </summary>
    /// <param name="_start">First patient of the range</param>
    /// <param name="_count">How many patients to retrieve (count)</param>
    /// <returns>An IQueryable containing patients in defined range</returns>
    IQueryable<IPatientDMA> PatientsRange(int _start, int _count);

    /// <summary>
    /// Retrieves patients ordered and filtered according to the user's choices.
    /// </summary>
    /// <param name="_sort_rule">Defines the clause of sorting that will be applied to the query.</param>
    /// <param name="_filtered_words">Defines the words the user agreed to see by filtering the returned patients.</param>
    /// <returns>Patients ordered and filtered according to the user's choices</returns>
    IQueryable<IPatientDMA> GetPatients(PatientSortRule _sort_rule, IQueryable<string> _filtered_words);

    /// <summary>
    /// Retrieves a patient's objects according to its ID.
    /// </summary>
    /// <param name="_patientID">Indicates what patient (via its ID) to start the query from.</param>
    /// <returns>A range of objects related to a required patient ID.</returns>

    IQueryable<IObjectDMA> GetPatientObjects(long _patientID);

    /// <summary>
    /// Defines an event whenever a patient is added.
    /// </summary>
    event EventHandler<AddedEventArgs<IPatientDMA>> PatientsChanged;
  }
}
