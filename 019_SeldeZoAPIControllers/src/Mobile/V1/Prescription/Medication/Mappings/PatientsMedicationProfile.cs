/*
 * Convention-only AutoMapper maps, where members match by name. Each of three domain types, the
 * medication details, the treatment pause and the patient medication, gets one destination per
 * mobile endpoint result: list, change state and schedule. MedicationMobileController requests
 * ListMedicationResult, ChangeMedicationStateResult and ScheduleMedicationResult from IMapper, and
 * those requests resolve here.
 */
using AutoMapper;
using SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication;
using SeldeZo.Domain.Prescription.Medication.Models;

namespace SeldeZo.API.Controllers.Mobile.V1.Prescription.Medication.Mappings
{
    public class PatientsMedicationProfile : Profile
    {
        public PatientsMedicationProfile()
        {
            CreateMap<PatientMedicationDetails, ListMedicationMedicationDetails>();

            CreateMap<TreatmentPause, ListMedicationTreatmentPause>();

            CreateMap<PatientMedication, ListMedicationResult>();

            CreateMap<PatientMedicationDetails, ChangeMedicationMedicationDetails>();

            CreateMap<TreatmentPause, ChangeMedicationTreatmentPause>();

            // The changeState action maps its single returned model to this type, while the list
            // actions map a whole list to ListMedicationResult.
            CreateMap<PatientMedication, ChangeMedicationStateResult>();

            CreateMap<PatientMedicationDetails, ScheduleMedicationMedicationDetails>();

            CreateMap<TreatmentPause, ScheduleMedicationTreatmentPause>();

            CreateMap<PatientMedication, ScheduleMedicationResult>();
        }
    }
}
