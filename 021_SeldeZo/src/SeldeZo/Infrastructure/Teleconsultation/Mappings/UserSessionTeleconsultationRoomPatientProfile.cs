/*
 * Defines two AutoMapper maps from the same UserSession source, one to a waiting-room patient and
 * one to a waiting-room app user, with the same priority, status and expected-time rules.
 */
using AutoMapper;
using Integration.Odd.Model;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Infrastructure.Teleconsultation.Mappings
{
    public class UserSessionTeleconsultationRoomPatientProfile : Profile
    {
        public UserSessionTeleconsultationRoomPatientProfile()
            : base()
        {
            CreateMap<UserSession, TeleconsultationWaitingRoomPatient>()
                .ForMember(dest => dest.Priority, opt => opt.MapFrom(src => (TeleconsultationPriority)(src.Priority ?? 0)))
                .ForMember(dest => dest.Status, opt => opt.MapFrom(src => (TeleconsultationState)(src.Status ?? 1)))
                .ForMember(dest => dest.ConsultationExpectedTime, opt => opt.MapFrom(src => src.ExpectedTime))
                .ForMember(dest => dest.PatientId, opt => opt.Ignore());

            CreateMap<UserSession, TeleconsultationWaitingRoomAppUser>()
                .ForMember(dest => dest.Priority, opt => opt.MapFrom(src => (TeleconsultationPriority)(src.Priority ?? 0)))
                .ForMember(dest => dest.Status, opt => opt.MapFrom(src => (TeleconsultationState)(src.Status ?? 1)))
                .ForMember(dest => dest.ConsultationExpectedTime, opt => opt.MapFrom(src => src.ExpectedTime))
                .ForMember(dest => dest.AppUserId, opt => opt.Ignore());
        }
    }
}
