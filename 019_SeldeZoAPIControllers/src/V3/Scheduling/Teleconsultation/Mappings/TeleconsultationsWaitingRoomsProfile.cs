/*
 * Registers AutoMapper conversions from domain teleconsultation waiting-room models to their V3
 * contract counterparts. The room map renames several members, reuses the specialty-link map below
 * to build the nested Specialty, and collapses the domain requirement list into one contract value
 * through GetRequirements. Schedule and patient entries copy members by matching names only.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using TeleconsultationRequirementsEnum = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.Requirement;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationsWaitingRoomsProfile : Profile
    {
        public TeleconsultationsWaitingRoomsProfile()
        {
            // Requirements is not copied as a list: it is reduced to a single contract enum value.
            CreateMap<SeldeZo.Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom, Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationWaitingRoom>()
                .ForMember(dest => dest.ExpectedConsultationTime, opt => opt.MapFrom(src => src.ExpectedDateTime))
                .ForMember(dest => dest.UsersCount, opt => opt.MapFrom(src => src.PersonsCount))
                .ForMember(dest => dest.TeleconsultationFormats, opt => opt.MapFrom(src => src.TeleconsultationFormat))
                .ForMember(dest => dest.Specialty, opt => opt.MapFrom(src => src.SpecialtyLink))
                .ForMember(dest => dest.Requirements, opt => opt.MapFrom(src => GetRequirements(src.Requirements)));

            // With no ForMember calls, only properties with matching names are filled; renaming
            // one side leaves it unset.
            CreateMap<SeldeZo.Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoomSchedule, Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationWaitingRoomSchedule>();
            CreateMap<SeldeZo.Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoomPatient, Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationWaitingRoomPatient>();

            // Only Id and Name are set explicitly here; any other Specialty members rely on name
            // matching.
            CreateMap<SeldeZo.Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoomSpecialtyLink, Specialty>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.SpecialtyId))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.SpecialtyName));
        }

        /// <summary>
        /// Null or empty gives NONE, more than one item gives BOTH, and a single
        /// item is cast by its numeric value, so both enums must keep matching values.
        /// </summary>
        private Requirement GetRequirements(List<TeleconsultationRequirementsEnum> requirements)
        {
            if (requirements == null || requirements.Count == 0)
            {
                return Requirement.NONE;
            }

            // The count alone decides this branch, so a list holding the same value twice, such as
            // two PROFESSIONAL_CHOICE entries, still yields BOTH.
            if (requirements.Count > 1)
            {
                return Requirement.BOTH;
            }

            // A lone PROFESSIONAL_CHOICE entry is reported as NONE rather than passed through.
            if (requirements.First() == TeleconsultationRequirementsEnum.PROFESSIONAL_CHOICE)
            {
                return Requirement.NONE;
            }

            // The domain value's underlying number is reinterpreted as the contract enum with no
            // range check, so a number missing from the contract enum passes through as an
            // undefined value.
            return (Requirement)requirements.First();
        }
    }
}
