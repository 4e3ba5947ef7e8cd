/*
 * Configures AutoMapper maps that turn teleconsultation waiting room domain objects into two
 * mobile contract shapes, a detail and a list shape, plus a plain map for specialty clinical
 * procedures. Both waiting room maps flatten the specialty link into separate id and name members.
 * They also pass the raw requirements list through unchanged and collapse the same list into a
 * single contract Requirement value through GetRequirements.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtyClinicalProcedures;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using DomainRequirement = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.Requirement;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Teleconsultations.Mappings
{
    public class TeleconsultationWaitingRoomsProfile : Profile
    {
        public TeleconsultationWaitingRoomsProfile()
        {
            // Only members whose names or paths differ are listed; every other destination member
            // is matched by name through AutoMapper's convention.
            CreateMap<TeleconsultationWaitingRoom, TeleconsultationWaitingRoomInfo>()
                .ForMember(dest => dest.ExpectedConsultationTime, opt => opt.MapFrom(src => src.ExpectedDateTime))
                .ForMember(dest => dest.TeleconsultationFormats, opt => opt.MapFrom(src => src.TeleconsultationFormat))
                .ForMember(dest => dest.DayScheduleStartTime, opt => opt.MapFrom(src => src.NightSchedule.StartTime))
                .ForMember(dest => dest.DayScheduleEndTime, opt => opt.MapFrom(src => src.NightSchedule.EndTime))
                .ForMember(dest => dest.SpecialtyId, opt => opt.MapFrom(src => src.SpecialtyLink.SpecialtyId))
                .ForMember(dest => dest.SpecialtyName, opt => opt.MapFrom(src => src.SpecialtyLink.SpecialtyName))
                .ForMember(dest => dest.WaitingRoomRequirements, opt => opt.MapFrom(src => src.Requirements))
                .ForMember(dest => dest.Requirements, opt => opt.MapFrom(src => GetRequirements(src.Requirements)))
            ;

            // Repeats the detail map's rules member for member, so editing only one map makes list
            // and detail answers for the same room differ.
            CreateMap<TeleconsultationWaitingRoom, TeleconsultationWaitingRoomList>()
                .ForMember(dest => dest.ExpectedConsultationTime, opt => opt.MapFrom(src => src.ExpectedDateTime))
                .ForMember(dest => dest.TeleconsultationFormats, opt => opt.MapFrom(src => src.TeleconsultationFormat))
                .ForMember(dest => dest.DayScheduleStartTime, opt => opt.MapFrom(src => src.NightSchedule.StartTime))
                .ForMember(dest => dest.DayScheduleEndTime, opt => opt.MapFrom(src => src.NightSchedule.EndTime))
                .ForMember(dest => dest.SpecialtyId, opt => opt.MapFrom(src => src.SpecialtyLink.SpecialtyId))
                .ForMember(dest => dest.SpecialtyName, opt => opt.MapFrom(src => src.SpecialtyLink.SpecialtyName))
                .ForMember(dest => dest.WaitingRoomRequirements, opt => opt.MapFrom(src => src.Requirements))
                .ForMember(dest => dest.Requirements, opt => opt.MapFrom(src => GetRequirements(src.Requirements)))
            ;

            // No member rules are given, so only members with matching names are copied.
            CreateMap<SpecialtyClinicalProcedures, TeleconsultationWaitingRoomAssociatedSpecialtyClinicalProcedures>();
        }

        /// <summary>
        /// Reduces the domain list to one contract value: null or empty gives NONE, a lone
        /// PROFESSIONAL_CHOICE gives NONE, and any other lone entry is converted by its numeric
        /// value.
        /// </summary>
        private Requirement GetRequirements(List<DomainRequirement> requirements)
        {
            if (requirements == null || requirements.Count == 0)
                return Requirement.NONE;

            // Any list of two or more entries becomes BOTH, whatever they hold, so a duplicated
            // single requirement such as two identical entries also reports BOTH.
            if (requirements.Count > 1)
                return Requirement.BOTH;

            if (requirements.First() == DomainRequirement.PROFESSIONAL_CHOICE)
                return Requirement.NONE;

            // The cast matches by underlying number, not name, so the two enums must keep aligned
            // numeric values.
            return (Requirement)requirements.First();
        }
    }
}
