/*
 * Registers AutoMapper maps that turn the domain's generic notification and each kind of
 * notification payload into the mobile contract types sent to apps. NotificationGeneric is the
 * envelope: its NotificationType and one member per notification kind are copied onto
 * AppNotificationGeneric, and AutoMapper converts each member through the payload map registered
 * below. Payloads come from the apps, prescription medication and inpatient domain areas, and some
 * carry nested objects that need maps of their own. AutoMapper builds all of a profile's maps
 * together when the configuration is created, so the order of the CreateMap calls does not matter.
 */
using SeldeZo.Application.Services.Apps.Query.GetAppGenericNotification;
using SeldeZo.Contracts.Mobile.V1.Models.Apps;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using AutoMapper;

namespace SeldeZo.API.Controllers.Mobile.V1.Apps.Mappings
{
    public class AppNotificationsMobileProfile : Profile
    {
        public AppNotificationsMobileProfile()
        {
            // Each ForMember copies the member of the same name, and AutoMapper converts the
            // nested object with the registered map for its source and destination types. Under
            // AutoMapper's default settings, a null source member gives a null destination member.
            CreateMap<NotificationGeneric, AppNotificationGeneric>()
                .ForMember(dest => dest.NotificationType, opt =>
                {
                    opt.MapFrom(src => src.NotificationType);
                })
                .ForMember(dest => dest.VideoCall, opt =>
                {
                    opt.MapFrom(src => src.VideoCall);
                })
                .ForMember(dest => dest.CancelTeleconsultation, opt =>
                {
                    opt.MapFrom(src => src.CancelTeleconsultation);
                })
                .ForMember(dest => dest.FinishTeleconsultation, opt =>
                {
                    opt.MapFrom(src => src.FinishTeleconsultation);
                })
                .ForMember(dest => dest.PatientSummaryChanged, opt =>
                {
                    opt.MapFrom(src => src.PatientSummaryChanged);
                })
                .ForMember(dest => dest.PatientCanCheckIn, opt =>
                {
                    opt.MapFrom(src => src.PatientCanCheckIn);
                })
                .ForMember(dest => dest.PatientInWaitingRoom, opt =>
                {
                    opt.MapFrom(src => src.PatientInWaitingRoom);
                })
                .ForMember(dest => dest.AddPatientMedication, opt =>
                {
                    opt.MapFrom(src => src.AddPatientMedication);
                })
                .ForMember(dest => dest.TakePatientMedicationAlert, opt =>
                {
                    opt.MapFrom(src => src.TakePatientMedicationAlert);
                })
                .ForMember(dest => dest.CancelPatientRequest, opt =>
                {
                    opt.MapFrom(src => src.CancelPatientRequest);
                })
                .ForMember(dest => dest.NewPatientRequest, opt =>
                {
                    opt.MapFrom(src => src.NewPatientRequest);
                })
                .ForMember(dest => dest.AcceptPatientRequest, opt =>
                {
                    opt.MapFrom(src => src.AcceptPatientRequest);
                })
                .ForMember(dest => dest.CreatePatientReport, opt =>
                {
                    opt.MapFrom(src => src.CreatePatientReport);
                })
                .ForMember(dest => dest.SendPatientRequestMessage, opt =>
                {
                    opt.MapFrom(src => src.SendPatientRequestMessage);
                });

            // Payload maps rely only on AutoMapper's name matching. A property renamed on either
            // side leaves the destination value at its default, and only configuration validation
            // reports it.
            CreateMap<NotificationVideoCall, AppNotificationVideoCall>();
            CreateMap<NotificationCancelTeleconsultation, AppNotificationCancelTeleconsultation>();
            CreateMap<NotificationFinishTeleconsultation, AppNotificationFinishTeleconsultation>();
            CreateMap<NotificationPatientSummaryChanged, AppNotificationPatientSummaryChanged>();
            CreateMap<NotificationPatientCanCheckIn, AppNotificationPatientCanCheckIn>();
            CreateMap<NotificationPatientInWaitingRoom, AppNotificationPatientInWaitingRoom>();
            // This namespace is not imported, so the medication types are written with their full
            // names.
            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.NotificationAddPatientMedication, AppNotificationAddPatientMedication>();
            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.NotificationTakePatientMedicationAlert, AppNotificationTakePatientMedicationAlert>();
            // These three maps cover the objects nested inside the medication payloads. AutoMapper
            // uses them whenever it meets these source types inside a mapped object or a
            // collection.
            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.PatientMedication, AppNotificationMedicationAlertPatientMedication>();
            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.TreatmentPause, AppNotificationMedicationAlertTreatmentPause>();
            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.PatientMedicationDetails, AppNotificationMedicationAlertPatientMedicationDetails>();
            // The inpatient types are also written in full because their namespace is not
            // imported.
            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationSendPatientRequestMessage, AppNotificationSendPatientRequestMessage>();
            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationCancelPatientRequest, AppNotificationCancelPatientRequest>();
            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationCreatePatientReport, AppNotificationCreatePatientReport>();
            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationAcceptPatientRequest, AppNotificationAcceptPatientRequest>();
            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationNewPatientRequest, AppNotificationNewPatientRequest>();
            // These are the inner request and patient-info objects of the inpatient notifications,
            // and the payload maps above need them to convert those members.
            CreateMap<SeldeZo.Domain.Inpatient.Models.NewPatientRequest, AppNotificationPatientRequest>();
            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationNewPatientRequestPatientInfo, AppNotificationPatientRequestPatientInfo>();
        }
    }
}
