/*
 * AutoMapper profile with two maps: IIS website models from Setup.Common to the Website view
 * model, and UpdateOptions to UpdateOptionsJson, the form read back by LoadPreviousConfiguration.
 */
using AutoMapper;
using SeldeZoUpdater.Library.Models;
using SeldeZoUpdater.ViewModels;
using UpdateOptions = SeldeZoUpdater.ViewModels.UpdateOptions;

namespace SeldeZoUpdater.Mappings
{
    public class MappingProfile : Profile
    {
        public MappingProfile()
        {
            CreateMap<Setup.Common.IIS.Models.Website, Website>()
                .ForMember(x => x.Address, opt => opt.MapFrom(src => src.Address))
                .ForMember(x => x.SiteName, opt => opt.MapFrom(src => src.SiteName))
                .ForMember(x => x.Version, opt => opt.MapFrom(src => src.Version));

            // Only the three component selections are mapped explicitly; any other members follow
            // AutoMapper's name-matching convention.
            CreateMap<UpdateOptions, UpdateOptionsJson>()
                .ForMember(x => x.SeldeZo, opt => opt.MapFrom(src => src.SeldeZo))
                .ForMember(x => x.DalneLio, opt => opt.MapFrom(src => src.DalneLio))
                .ForMember(x => x.GarvaTecLegacyServices, opt => opt.MapFrom(src => src.GarvaTecLegacyServices));
        }
    }
}
