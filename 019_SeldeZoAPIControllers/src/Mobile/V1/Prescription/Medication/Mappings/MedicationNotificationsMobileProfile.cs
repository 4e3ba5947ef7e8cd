/*
 * AutoMapper profile that turns domain medication notifications into the mobile contract models.
 * The generic notification is mapped member by member, and its two nested payloads, the
 * add-medication notice and the take-medication alert, are converted through the type maps
 * declared after it. The last three maps cover the medication, pause and details types with
 * alert-specific destinations. Those same domain types also have list, change-state and schedule
 * destinations in PatientsMedicationProfile, and AutoMapper picks a map by the destination type
 * that the caller asks for.
 */
using AutoMapper;
using SeldeZo.Application.Services.Prescription.Medication.Query.GetMedicationGenericNotification;
using SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication;
using SeldeZo.Domain.Prescription.Medication.Models;

namespace SeldeZo.API.Controllers.Mobile.V1.Prescription.Medication.Mappings
{
    public class MedicationNotificationsMobileProfile : Profile
    {
        public MedicationNotificationsMobileProfile()
        {
            // Each ForMember names a source member with the same name as its destination, so it
            // gives the same result as convention mapping. The two nested objects still need the
            // maps below; without them AutoMapper fails with a missing type map when it reaches
            // those members.
            CreateMap<NotificationGeneric, MedicationNotificationGeneric >()
                .ForMember(
                    dest => dest.NotificationType,
                    opt => {
                        opt.MapFrom(src => src.NotificationType);
                    }
                )
                .ForMember(
                    dest => dest.AddPatientMedication,
                    opt => { opt.MapFrom(src => src.AddPatientMedication); }
                )
                .ForMember(
                    dest => dest.TakePatientMedicationAlert,
                    opt => { opt.MapFrom(src => src.TakePatientMedicationAlert); }
                );

            // Full namespaces are needed because both imported namespaces declare
            // NotificationAddPatientMedication and NotificationTakePatientMedicationAlert, so a
            // short name would be ambiguous and would not compile.
            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.NotificationAddPatientMedication, SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication.NotificationAddPatientMedication>();

            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.NotificationTakePatientMedicationAlert, SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication.NotificationTakePatientMedicationAlert>();
            // These destinations carry the MedicationAlert prefix, so they stay separate from the
            // List, ChangeMedication and ScheduleMedication results that are built from the same
            // domain types.
            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.PatientMedication, SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication.MedicationAlertPatientMedication>();
            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.TreatmentPause, SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication.MedicationAlertTreatmentPause>();
            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.PatientMedicationDetails, SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication.MedicationAlertMedicationDetails>();
        }
    }
}
