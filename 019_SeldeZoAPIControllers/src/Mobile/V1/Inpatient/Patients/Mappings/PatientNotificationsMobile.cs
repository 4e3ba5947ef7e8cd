/*
 * Registers the AutoMapper conversions that turn inpatient notification models from the domain
 * layer into the mobile contract models returned by the notification endpoints. The first map
 * handles the generic notification, copying each of its notification members. The other maps cover
 * the types of those members and the types nested inside them, so AutoMapper can convert the whole
 * object member by member.
 */
using AutoMapper;
using SeldeZo.Application.Services.Inpatient.Patient.Query.GetPatientRequestGenericNotification;
using SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Patients;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.API.Controllers.Mobile.V1.Inpatient.Patients.Mappings
{
    /// <summary>
    /// The maps are declared in the constructor and take effect when the profile is added to the
    /// mapper configuration, so the order of the CreateMap calls does not matter.
    /// </summary>
    public class PatientNotificationsMobile : Profile
    {
        public PatientNotificationsMobile()
        {
            // Each member is copied from the source member with the same name. Because the source
            // and target member types live in different namespaces, each nested type needs its own
            // map below, or converting that member fails at runtime.
            CreateMap<NotificationGeneric, PatientRequestNotificationGeneric>()
                .ForMember(dest => dest.NotificationType, opt => opt.MapFrom(src => src.NotificationType))
                .ForMember(dest => dest.CancelPatientRequest, opt => opt.MapFrom(src => src.CancelPatientRequest))
                .ForMember(dest => dest.NewPatientRequest,opt=>opt.MapFrom(src=>src.NewPatientRequest))
                .ForMember(dest => dest.AcceptPatientRequest,opt=>opt.MapFrom(src=>src.AcceptPatientRequest))
                .ForMember(dest => dest.CreatePatientReport,opt=>opt.MapFrom(src=>src.CreatePatientReport))
                .ForMember(dest => dest.SendPatientRequestMessage,opt=>opt.MapFrom(src=>src.SendPatientRequestMessage));

            // Source types carry their full domain namespace because the contract types in scope
            // share the same simple names.
            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationSendPatientRequestMessage, NotificationSendPatientRequestMessage >();

            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationCancelPatientRequest, NotificationCancelPatientRequest>();

            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationCreatePatientReport, NotificationCreatePatientReport>();

            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationAcceptPatientRequest, NotificationAcceptPatientRequest>();

            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationNewPatientRequest, NotificationNewPatientRequest>();
            // These maps let AutoMapper convert these domain types wherever a mapped object has a
            // member of one of them.
            CreateMap<SeldeZo.Domain.Inpatient.Models.NewPatientRequest, NewPatientRequest>();
            CreateMap<SeldeZo.Domain.Inpatient.Models.NotificationNewPatientRequestPatientInfo, NotificationNewPatientRequestPatientInfo>();

        }
    }
}
