/*
 * Registers AutoMapper maps that turn the nursing query results of the application layer into the
 * matching contract models of the M1 API. Each pair links a source type to a target of the same
 * short name in another namespace, so fully qualified names keep them apart. The controller in
 * this module calls the mapper on a query result, and the nested-type maps here are what convert
 * the child objects and collections inside those results. With no member configuration given,
 * members are paired by AutoMapper's name conventions.
 */
using AutoMapper;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds;
using SeldeZo.Contracts.M1.V1.Models.Inpatient;
using SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing;

namespace SeldeZo.API.Controllers.M1.V1.Inpatient.Nursing.Mappings
{
    /// <summary>
    /// Profile subclass; AutoMapper reads the maps from the constructor when the profile is added
    /// to its configuration.
    /// </summary>
    public class NursingInpatientProfile : Profile
    {
        public NursingInpatientProfile()
        {
            // Both types are named InpatientArea, so leaving either side unqualified would be
            // ambiguous with both namespaces imported.
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization.InpatientArea, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.InpatientArea>();

            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea.HospitalizedPatient, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizedPatient>();

            // The source is a type nested in HospitalizedPatient; without this map, a member of
            // that type inside a mapped patient would have no map to convert it.
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea.HospitalizedPatient.HospitalizationWarning, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizationWarning>();

            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.HospitalizedPatientDetail, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizedPatientDetail>();
            // The detail result carries several nested types (contacts, diets, allergies,
            // surgeries, procedures, diagnostics, alerts, requests), and each needs its own map so
            // the nested members of a mapped detail can be converted.
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.HospitalizedPatientDetail.HospitalizationContact, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizationContact>();
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.HospitalizedPatientDetail.HospitalizationDiet, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizationDiet>();
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.HospitalizedPatientDetail.PatientAllergy, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.PatientAllergy>();
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.HospitalizedPatientDetail.HospitalizationSurgery, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizationSurgery>();
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.HospitalizedPatientDetail.PatientClinicalProcedure, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.PatientClinicalProcedure>();
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.HospitalizedPatientDetail.HospitalizationAdmissionDiagnostics, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizationAdmissionDiagnostics>();
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.HospitalizedPatientDetail.HospitalizationAlert, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizationAlert>();
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.HospitalizedPatientDetail.HospitalizationRequest, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizationRequest>();

            // The target here sits in the Inpatient contracts namespace, not Inpatient.Nursing,
            // unlike most of the other targets in this profile.
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds.ListOccupiedBeds, SeldeZo.Contracts.M1.V1.Models.Inpatient.ListOccupiedBeds>();
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds.ListOccupiedBeds.BedPatient, SeldeZo.Contracts.M1.V1.Models.Inpatient.BedPatient>();
            
            // Only the top-level type is registered for this query; no nested types of it are
            // mapped here.
            CreateMap<SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea.ListBedsByInpatientArea, SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.ListBedsByInpatientArea>();
        }

    }
}
