/*
 * Registers AutoMapper type maps that turn the nursing query results from the application layer
 * into the V2 contract models the nursing controller returns. Each map is convention-based and
 * pairs members by name, so a property added to a source type reaches the client only if the
 * destination has a member with a matching name. A Map call for a source and destination pair with
 * no map registered fails at run time rather than returning a partial object.
 */
using AutoMapper;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds;

namespace SeldeZo.API.Controllers.V2.Inpatient.Nursing.Mappings
{
    public class NursingInpatientProfile : Profile
    {
        public NursingInpatientProfile()
        {
            CreateMap<InpatientArea, Contracts.V2.Models.Inpatient.Nursing.InpatientArea>();
            CreateMap<HospitalizedPatient, Contracts.V2.Models.Inpatient.Nursing.HospitalizedPatient>();
            // Nested types such as the warning, contact, diet, allergy and surgery records get
            // their own maps. AutoMapper needs a map for each complex source and destination pair
            // it meets while walking an object graph, and that includes members and collection
            // elements, not just the outer object.
            CreateMap<HospitalizedPatient.HospitalizationWarning, Contracts.V2.Models.Inpatient.Nursing.HospitalizationWarning>();
            CreateMap<HospitalizedPatientDetail, Contracts.V2.Models.Inpatient.Nursing.HospitalizedPatientDetail>();
            CreateMap<HospitalizedPatientDetail.HospitalizationContact, Contracts.V2.Models.Inpatient.Nursing.HospitalizationContact>();
            CreateMap<HospitalizedPatientDetail.HospitalizationDiet, Contracts.V2.Models.Inpatient.Nursing.HospitalizationDiet>();
            CreateMap<HospitalizedPatientDetail.PatientAllergy, Contracts.V2.Models.Inpatient.Nursing.PatientAllergy>();
            CreateMap<HospitalizedPatientDetail.HospitalizationSurgery, Contracts.V2.Models.Inpatient.Nursing.HospitalizationSurgery>();
            CreateMap<HospitalizedPatientDetail.PatientClinicalProcedure, Contracts.V2.Models.Inpatient.Nursing.PatientClinicalProcedure>();
            CreateMap<HospitalizedPatientDetail.HospitalizationAdmissionDiagnostics, Contracts.V2.Models.Inpatient.Nursing.HospitalizationAdmissionDiagnostics>();
            CreateMap<HospitalizedPatientDetail.HospitalizationAlert, Contracts.V2.Models.Inpatient.Nursing.HospitalizationAlert>();
            CreateMap<HospitalizedPatientDetail.HospitalizationDietMeal, Contracts.V2.Models.Inpatient.Nursing.HospitalizationDietMeal>();
            // Occupied-bed results map to contract types in the Inpatient namespace, not
            // Inpatient.Nursing where the other destinations here live.
            CreateMap<ListOccupiedBeds, Contracts.V2.Models.Inpatient.ListOccupiedBeds>();
            CreateMap<ListOccupiedBeds.BedPatient, Contracts.V2.Models.Inpatient.BedPatient>();
            CreateMap<ListBedsByInpatientArea, Contracts.V2.Models.Inpatient.Nursing.ListBedsByInpatientArea>();
        }
    }
}
