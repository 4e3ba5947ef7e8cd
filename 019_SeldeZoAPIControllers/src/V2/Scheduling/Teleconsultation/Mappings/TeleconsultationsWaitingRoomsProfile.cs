/*
 * Defines AutoMapper profiles that turn teleconsultation domain and application models into the V2
 * contract models returned to clients. The waiting room map renames several members and collapses
 * the requirement list into a single Requirement value through GetRequirements. Its schedule,
 * patient and specialty-link maps serve nested members such as Specialty. A second profile maps
 * video participants, exposing the participant identifier under the TwilioIdentifier name.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationsWaitingRoomsProfile : Profile
    {
        public TeleconsultationsWaitingRoomsProfile() {
            // Members not listed here are matched by name. Specialty is built from SpecialtyLink
            // through the specialty-link map below. The singular TeleconsultationFormat source
            // fills the plural TeleconsultationFormats destination.
            CreateMap<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationWaitingRoom>()
                .ForMember(dest => dest.ExpectedConsultationTime, opt => opt.MapFrom(src => src.ExpectedDateTime))
                .ForMember(dest => dest.UsersCount, opt => opt.MapFrom(src => src.PersonsCount))
                .ForMember(dest => dest.TeleconsultationFormats, opt => opt.MapFrom(src => src.TeleconsultationFormat))
                .ForMember(dest => dest.Specialty, opt => opt.MapFrom(src => src.SpecialtyLink))
                .ForMember(dest => dest.Requirements, opt => opt.MapFrom(src => GetRequirements(src.Requirements)))
                ;
            CreateMap<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoomSchedule, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationWaitingRoomSchedule>();
            CreateMap<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoomPatient, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationWaitingRoomPatient>();
            // Only the specialty id and name are carried over, renamed to Id and Name.
            CreateMap<TeleconsultationWaitingRoomSpecialtyLink, Specialty>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.SpecialtyId))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.SpecialtyName))
                ;
        }

        /// <summary>
        /// An empty or null list gives NONE, and any list of exactly two gives the combined value BOTH
        /// whatever its entries are. Otherwise the first entry is cast by its numeric value, so
        /// both enums must keep matching numbers.
        /// </summary>
        private Requirement GetRequirements(List<Domain.Scheduling.Teleconsultation.Models.Enums.Requirement> requirements) {
            if(requirements == null || requirements.Count == 0) { return Requirement.NONE; }
            if (requirements.Count == 2) { return Requirement.BOTH; }
            return (Requirement)requirements.First();
        }
    }

    public class TeleconsultationVideoParticipantProfile : Profile
    {
        public TeleconsultationVideoParticipantProfile()
        {
            // The Identifier map lets AutoMapper convert values of that application type wherever
            // they appear in a mapped object.
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideoParticipants.Identifier, Contracts.V2.Models.PatientAdministration.Identifier>();

            // Other participant members map by name; only the identifier is renamed.
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideoParticipants.TeleconsultationVideoParticipant, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationVideoParticipant>()
                .ForMember(
                    dest => dest.TwilioIdentifier,
                    opt => opt.MapFrom(src => src.ParticipantIdentifier)
                );
        }
    }
}
