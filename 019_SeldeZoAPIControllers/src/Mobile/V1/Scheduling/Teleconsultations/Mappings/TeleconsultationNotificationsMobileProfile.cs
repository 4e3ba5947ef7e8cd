/*
 * Converts the application layer's generic teleconsultation notification, and the six domain
 * notification payload models it can carry, into the mobile contract types. The generic map binds
 * each of its seven destination members explicitly to the same-named source member. The six
 * payload maps below let AutoMapper convert those nested members whenever a source member holds
 * one of the domain payload types. Each payload map relies on AutoMapper's convention of matching
 * members by name.
 */
using AutoMapper;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Teleconsultations.Mappings
{
    public class TeleconsultationNotificationsMobileProfile : Profile
    {
        public TeleconsultationNotificationsMobileProfile()
        {
            // The ForMember calls only pin each destination member to its same-named source
            // member. A destination member added to the contract later is not listed here and
            // falls back to name matching.
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationGenericNotification.NotificationGeneric, TeleconsultationNotificationGeneric>()
                .ForMember(
                    dest => dest.NotificationType,
                    opt => opt.MapFrom(src => src.NotificationType)
                )
                .ForMember(
                    dest => dest.VideoCall,
                    opt => opt.MapFrom(src => src.VideoCall)
                )
                .ForMember(
                    dest => dest.CancelTeleconsultation,
                    opt => opt.MapFrom(src => src.CancelTeleconsultation)
                )
                .ForMember(
                    dest => dest.FinishTeleconsultation,
                    opt => opt.MapFrom(src => src.FinishTeleconsultation)
                )
                .ForMember(
                    dest => dest.PatientSummaryChanged,
                    opt => opt.MapFrom(src => src.PatientSummaryChanged)
                )
                .ForMember(
                    dest => dest.PatientCanCheckIn,
                    opt => opt.MapFrom(src => src.PatientCanCheckIn)
                )
                .ForMember(
                    dest => dest.PatientInWaitingRoom,
                    opt => opt.MapFrom(src => src.PatientInWaitingRoom)
                );

            // These payload maps have no member configuration, so a renamed member on either side
            // would stop being copied by name.
            CreateMap<Domain.Apps.Models.NotificationVideoCall, NotificationVideoCall>();
            CreateMap<Domain.Apps.Models.NotificationCancelTeleconsultation, NotificationCancelTeleconsultation>();
            CreateMap<Domain.Apps.Models.NotificationFinishTeleconsultation, NotificationFinishTeleconsultation>();
            CreateMap<Domain.Apps.Models.NotificationPatientCanCheckIn, NotificationPatientCanCheckIn>();
            CreateMap<Domain.Apps.Models.NotificationPatientInWaitingRoom, NotificationPatientInWaitingRoom>();
            CreateMap<Domain.Apps.Models.NotificationPatientSummaryChanged, NotificationPatientSummaryChanged>();
        }
    }
}
