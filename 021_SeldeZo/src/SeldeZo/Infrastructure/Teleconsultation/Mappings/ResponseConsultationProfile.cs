/*
 * Configures AutoMapper to turn a ResponseConsultation into a TeleconsultationRemote, renaming
 * members and turning the Id into text; members not listed map by matching names.
 */
using AutoMapper;
using Integration.Odd.Model;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Infrastructure.Teleconsultation.Mappings
{
    public class ResponseConsultationProfile : Profile
    {
        public ResponseConsultationProfile()
            : base()
        {
            CreateMap<ResponseConsultation, TeleconsultationRemote>()
                .ForMember(dest => dest.AppUserId, opt => opt.MapFrom(src => src.UserId.Value))
                .ForMember(dest => dest.ConsultationCode, opt => opt.MapFrom(src => src.Id.ToString()))
                .ForMember(dest => dest.StartDatetime, opt => opt.MapFrom(src => src.StartedAt))
                .ForMember(dest => dest.Status, opt => opt.MapFrom(src => (TeleconsultationState)(src.Status ?? 1)));
        }
    }
}
