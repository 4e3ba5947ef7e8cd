/*
 * Turns teleconsultation event motives from two sources, the obsolete query result and the domain
 * Motive, into the single V2 contract motive, along with their images. Each motive map sends its
 * image property to a nested map declared beside it, so AutoMapper converts the image value
 * through the second map of each pair.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEventMotives;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationEventMotiveProfile : Profile
    {
        public TeleconsultationEventMotiveProfile()
        {
            // The cast to MotivesCategory keeps the category's underlying numeric value rather
            // than its name, and Image is converted through the MotiveImage map below.
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEventMotives.TeleconsultationEventMotive, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive>()
                .ForMember(dest => dest.EventType, opt => opt.MapFrom(src => (MotivesCategory)src.Category))
                .ForMember(dest => dest.ImageResource, opt => opt.MapFrom(src => src.Image));

            CreateMap<MotiveImage, TeleconsultationImageResource>().ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.FileName));

            #region Motive
            // Every member is named explicitly here; Resource becomes ImageResource through the
            // Resource map below, and Category goes to EventType without a cast.
            CreateMap<Motive, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.Code))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dest => dest.ImageResource, opt => opt.MapFrom(src => src.Resource))
                .ForMember(dest => dest.EventType, opt => opt.MapFrom(src => src.Category))
                ;

            CreateMap<Resource, TeleconsultationImageResource>()
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dest => dest.Path, opt => opt.MapFrom(src => src.Path))
                ;
            #endregion
        }
    }
}
