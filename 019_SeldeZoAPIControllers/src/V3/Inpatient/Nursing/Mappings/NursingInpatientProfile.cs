/*
 * Converts nursing query results from the application layer into the V3 contract models that the
 * nursing controller returns, through AutoMapper. Each map is a plain CreateMap with no member
 * settings, so AutoMapper pairs properties by matching names, and a renamed property on either
 * side needs explicit configuration. The maps for nested types let AutoMapper convert the
 * warnings, contacts, diets, allergies and similar values held inside patient results. List
 * results need no separate map because AutoMapper maps List<T> through the element map.
 */
using AutoMapper;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea;

namespace SeldeZo.API.Controllers.V3.Inpatient.Nursing.Mappings {
	/// <summary>
	/// AutoMapper reads the maps a Profile declares in its constructor, so any new nursing map
	/// belongs there.
	/// </summary>
	public class NursingInpatientProfile : Profile {

        public NursingInpatientProfile()
        {
            
            // Source and destination share a simple name, so the contract type is fully qualified
            // to tell it apart from the imported query type.
            CreateMap<InpatientArea, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.InpatientArea>();
            CreateMap<HospitalizedPatient, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizedPatient>();
            // Maps a type nested in HospitalizedPatient, which is needed whenever a mapped patient
            // holds values of this type.
            CreateMap<HospitalizedPatient.HospitalizationWarning, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizationWarning>();
            // The detail map works with the nested detail maps below, which cover the contacts,
            // diets, allergies, surgeries, procedures, diagnostics, alerts and meals within a
            // patient detail.
            CreateMap<HospitalizedPatientDetail, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizedPatientDetail>();
            CreateMap<HospitalizedPatientDetail.HospitalizationContact, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizationContact>();
            CreateMap<HospitalizedPatientDetail.HospitalizationDiet, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizationDiet>();
            CreateMap<HospitalizedPatientDetail.PatientAllergy, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.PatientAllergy>();
            CreateMap<HospitalizedPatientDetail.HospitalizationSurgery, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizationSurgery>();
            CreateMap<HospitalizedPatientDetail.PatientClinicalProcedure, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.PatientClinicalProcedure>();
            CreateMap<HospitalizedPatientDetail.HospitalizationAdmissionDiagnostics, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizationAdmissionDiagnostics>();
            CreateMap<HospitalizedPatientDetail.HospitalizationAlert, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizationAlert>();
            CreateMap<HospitalizedPatientDetail.HospitalizationDietMeal, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizationDietMeal>();

	        // These bed maps target the Inpatient contract namespace, not its Nursing
	        // sub-namespace, matching the type that the occupied-beds action asks the mapper for.
	        CreateMap<ListOccupiedBeds, SeldeZo.Contracts.V3.Models.Inpatient.ListOccupiedBeds>();
	        CreateMap<ListOccupiedBeds.BedPatient, SeldeZo.Contracts.V3.Models.Inpatient.BedPatient>();
	        // The area bed list, unlike the occupied-bed list, targets the Nursing contract
	        // namespace.
	        CreateMap<ListBedsByInpatientArea, SeldeZo.Contracts.V3.Models.Inpatient.Nursing.ListBedsByInpatientArea>();
        }
    }
}
