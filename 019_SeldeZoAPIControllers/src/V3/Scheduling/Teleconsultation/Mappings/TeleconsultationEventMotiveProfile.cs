/*
 * Converts event motives from two sources, the obsolete query result and the domain Motive, into
 * the same V3 contract motive. Each source's image type also gets its own map to the contract
 * image resource. Both motive maps fill ImageResource from a nested image object, and AutoMapper
 * converts that object through whichever image map below matches its type.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEventMotives;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationEventMotiveProfile : Profile
    {
        public TeleconsultationEventMotiveProfile()
        {
            // Category is cast to MotivesCategory. The cast does not check the range, so a value
            // with no named member passes through unchanged.
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEventMotives.TeleconsultationEventMotive, Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive>()
                .ForMember(dest => dest.EventType,
                    opt => opt.MapFrom(src => (MotivesCategory)src.Category))
                .ForMember(dest => dest.ImageResource,
                    opt => opt.MapFrom(src => src.Image));
            CreateMap<MotiveImage, TeleconsultationImageResource>()
                .ForMember(dest => dest.Name,
                    opt => opt.MapFrom(src => src.FileName));

            // Id, Code and Name would match by name anyway; they are listed explicitly next to the
            // renamed Resource and Category members.
            CreateMap<Motive, Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive>()
                .ForMember(dest => dest.Id,
                    opt => opt.MapFrom(src => src.Id))
                .ForMember(dest => dest.Code,
                    opt => opt.MapFrom(src => src.Code))
                .ForMember(dest => dest.Name,
                    opt => opt.MapFrom(src => src.Name))
                .ForMember(dest => dest.ImageResource,
                    opt => opt.MapFrom(src => src.Resource))
                .ForMember(dest => dest.EventType,
                    opt => opt.MapFrom(src => src.Category));
            CreateMap<Resource, TeleconsultationImageResource>()
                .ForMember(dest => dest.Name,
                    opt => opt.MapFrom(src => src.Name))
                .ForMember(dest => dest.Path,
                    opt => opt.MapFrom(src => src.Path));
        }
    }
}
