/*
 * Defines an AutoMapper profile that copies each listed value of the RaldeVan schedule definition
 * into the domain's legacy ScheduleDefinition model, one member at a time, and registers the
 * opposite direction too. The source exposes its data through members ending in "Field", so each
 * destination property is bound explicitly instead of relying on AutoMapper's name matching.
 */
using AutoMapper;
using SeldeZo.Domain.Shared.Legacy.Models;
using RaldeVan;

namespace SeldeZo.Infrastructure.LegacyServices.Mappings
{
    public class ScheduleDefinitionProfile : Profile
    {
        /// <summary>
        /// AutoMapper reads these maps from the constructor when the profile is added to a mapper
        /// configuration; no objects are mapped here.
        /// </summary>
        public ScheduleDefinitionProfile()
        {
            // Both imported namespaces contain a ScheduleDefinition, so each side is written with
            // its namespace to keep the name from being ambiguous. ReverseMap at the end of the
            // chain also registers the domain-to-RaldeVan map, and destination members left out of
            // this list fall back to same-name matching.
            CreateMap<RaldeVan.ScheduleDefinition, Domain.Shared.Legacy.Models.ScheduleDefinition>()
                .ForMember(dest => dest.Id, opt => { opt.MapFrom(src => src.idField); })
                .ForMember(dest => dest.Pk, opt => { opt.MapFrom(src => src.pkField); })
                .ForMember(dest => dest.PkSchedule, opt => { opt.MapFrom(src => src.pkScheduleField); })
                .ForMember(dest => dest.WeekDay, opt => { opt.MapFrom(src => src.weekDayField); })
                .ForMember(dest => dest.PkSlotType, opt => { opt.MapFrom(src => src.pkSlotTypeField); })
                .ForMember(dest => dest.PkOrganization, opt => { opt.MapFrom(src => src.pkOrganizationField); })
                .ForMember(dest => dest.PkOrganicUnit, opt => { opt.MapFrom(src => src.pkOrganicUnitField); })
                .ForMember(dest => dest.SpecialtyId, opt => { opt.MapFrom(src => src.specialtyIdField); })
                .ForMember(dest => dest.PkLocal, opt => { opt.MapFrom(src => src.pkLocalField); })
                .ForMember(dest => dest.Duration, opt => { opt.MapFrom(src => src.durationField); })
                .ForMember(dest => dest.StartTime, opt => { opt.MapFrom(src => src.startTimeField); })
                .ForMember(dest => dest.EndTime, opt => { opt.MapFrom(src => src.endTimeField); })
                .ForMember(dest => dest.FirstPauseStartTime, opt => { opt.MapFrom(src => src.firstPauseStartTimeField); })
                .ForMember(dest => dest.FirstPauseEndTime, opt => { opt.MapFrom(src => src.firstPauseEndTimeField); })
                .ForMember(dest => dest.SecondPauseStartTime, opt => { opt.MapFrom(src => src.secondPauseStartTimeField); })
                .ForMember(dest => dest.SecondPauseEndTime, opt => { opt.MapFrom(src => src.secondPauseEndTimeField); })
                .ForMember(dest => dest.Description, opt => { opt.MapFrom(src => src.descriptionField); })
                .ForMember(dest => dest.Color, opt => { opt.MapFrom(src => src.colorField); })
                .ForMember(dest => dest.IsSharedWithAllOrganizations, opt => { opt.MapFrom(src => src.isSharedWithAllOrganizationsField); })

                .ReverseMap();
        }
    }
}
