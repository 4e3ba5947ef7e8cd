/*
 * Builds AutoMapper maps from the teleconsultation domain model to three contract families that
 * share one shape: the M1 info, the next teleconsultation, and a person's available waiting room.
 * Each top-level map renames or flattens a few members with ForMember and leaves the rest to name
 * matching. The nested objects it yields, such as motives, countries, the waiting room, the
 * specialty link and schedules, are then converted through the smaller maps registered beside it.
 * All three waiting room maps reduce the requirement list through GetRequirements and cast the
 * result into each family's own enum by numeric value.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using DomainRequirement = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.Requirement;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Teleconsultations.Mappings
{
    /// <summary>
    /// AutoMapper profile turning a teleconsultation domain model into the M1 teleconsultation info and next teleconsultation contracts, its events and billing rules, and a waiting room into a person's available waiting room.
    /// </summary>
    public class TeleconsultationInfoProfile : Profile
    {
        public TeleconsultationInfoProfile()
        {
            // Payment amount and claim id are flattened from TeleconsultationPayment, the
            // appointment id comes from ClinicalTeleconsultation, and the patient comes from
            // PaymentPatientId. Motives and countries are projected out of their link rows, so the
            // contract lists hold the Motive and Country objects themselves, which the Motive and
            // Country maps below then convert.
            CreateMap<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, TeleconsultationInfo>()
                .ForMember(dest => dest.AppointmentId, opt => opt.MapFrom(src => src.ClinicalTeleconsultation.AppointmentId))
                .ForMember(dest => dest.TeleconsultationEventMotives, opt => opt.MapFrom(src => src.TeleconsultationCreationMotives.Select(x => x.Motive)))
                .ForMember(dest => dest.TeleconsultationCountries, opt => opt.MapFrom(src => src.TeleconsultationTravelCountries.Select(x => x.Country)))
                .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.TeleconsultationPayment.PaymentAmount))
                .ForMember(dest => dest.TeleconsultationClaimId, opt => opt.MapFrom(src => src.TeleconsultationPayment.TeleconsultationClaimId))
                .ForMember(dest => dest.WaitingRoom, opt => opt.MapFrom(src => src.TeleconsultationWaitingRoom))
                .ForMember(dest => dest.PatientId, opt => opt.MapFrom(src => src.PaymentPatientId));

            // Triage members match by name, so a member renamed on one side only would no longer
            // be filled.
            CreateMap<TeleconsultationPatientTriage, TeleconsultationInfoPatientTriage>();
            // Motive's Resource becomes ImageResource and is converted by the Resource map that
            // follows; its Category becomes EventType.
            CreateMap<Motive, TeleconsultationInfoEventMotive>()
                .ForMember(dest => dest.ImageResource, opt => opt.MapFrom(src => src.Resource))
                .ForMember(dest => dest.EventType, opt => opt.MapFrom(src => src.Category));
            CreateMap<Resource, TeleconsultationInfoImageResource>();
            // The contract's Code is the country's ISO 3166 code; the other members match by name.
            CreateMap<Domain.Shared.Models.Country, TeleconsultationInfoCountry>()
                .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.CodeISO3166));
            CreateMap<Domain.Scheduling.Models.Specialty, TeleconsultationInfoSpecialty>();

            // Expected date, person count and the single TeleconsultationFormat are renamed.
            // Specialty is filled from SpecialtyLink through the specialty-link map, not from a
            // Specialty domain object. Requirements collapse to one value; for example, a list
            // holding two requirements becomes BOTH.
            CreateMap<TeleconsultationWaitingRoom, TeleconsultationInfoWaitingRoom>()
                .ForMember(dest => dest.ExpectedConsultationTime, opt => opt.MapFrom(src => src.ExpectedDateTime))
                .ForMember(dest => dest.UsersCount, opt => opt.MapFrom(src => src.PersonsCount))
                .ForMember(dest => dest.TeleconsultationFormats, opt => opt.MapFrom(src => src.TeleconsultationFormat))
                .ForMember(dest => dest.Specialty, opt => opt.MapFrom(src => src.SpecialtyLink))
                .ForMember(dest => dest.Requirements, opt => opt.MapFrom(src => GetRequirements(src.Requirements)));
            CreateMap<TeleconsultationWaitingRoomSchedule, TeleconsultationInfoWaitingRoomSchedule>();
            // This has the same destination as the Specialty map above, but it starts from the
            // waiting room's link row, whose SpecialtyId and SpecialtyName become Id and Name.
            CreateMap<TeleconsultationWaitingRoomSpecialtyLink, TeleconsultationInfoSpecialty>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.SpecialtyId))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.SpecialtyName));

            // This uses the same rules as the TeleconsultationInfo map. A rule changed in one map
            // is not picked up by the other, since each contract family has its own nested types
            // and maps.
            CreateMap<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, NextTeleconsultation>()
                .ForMember(dest => dest.AppointmentId, opt => opt.MapFrom(src => src.ClinicalTeleconsultation.AppointmentId))
                .ForMember(dest => dest.TeleconsultationEventMotives, opt => opt.MapFrom(src => src.TeleconsultationCreationMotives.Select(x => x.Motive)))
                .ForMember(dest => dest.TeleconsultationCountries, opt => opt.MapFrom(src => src.TeleconsultationTravelCountries.Select(x => x.Country)))
                .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.TeleconsultationPayment.PaymentAmount))
                .ForMember(dest => dest.TeleconsultationClaimId, opt => opt.MapFrom(src => src.TeleconsultationPayment.TeleconsultationClaimId))
                .ForMember(dest => dest.WaitingRoom, opt => opt.MapFrom(src => src.TeleconsultationWaitingRoom))
                .ForMember(dest => dest.PatientId, opt => opt.MapFrom(src => src.PaymentPatientId));
            CreateMap<TeleconsultationPatientTriage, NextTeleconsultationPatientTriage>();
            CreateMap<Motive, NextTeleconsultationEventMotive>()
                .ForMember(dest => dest.ImageResource, opt => opt.MapFrom(src => src.Resource))
                .ForMember(dest => dest.EventType, opt => opt.MapFrom(src => src.Category));
            CreateMap<Resource, NextTeleconsultationImageResource>();
            CreateMap<Domain.Shared.Models.Country, NextTeleconsultationCountry>()
                .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.CodeISO3166));
            CreateMap<Domain.Scheduling.Models.Specialty, NextTeleconsultationSpecialty>();
            // GetRequirements returns the M1 info enum, and the cast turns it into
            // NextTeleconsultationRequirement by numeric value, so each member lands on whichever
            // target member shares its number.
            CreateMap<TeleconsultationWaitingRoom, NextTeleconsultationWaitingRoom>()
                .ForMember(dest => dest.ExpectedConsultationTime, opt => opt.MapFrom(src => src.ExpectedDateTime))
                .ForMember(dest => dest.UsersCount, opt => opt.MapFrom(src => src.PersonsCount))
                .ForMember(dest => dest.TeleconsultationFormats, opt => opt.MapFrom(src => src.TeleconsultationFormat))
                .ForMember(dest => dest.Specialty, opt => opt.MapFrom(src => src.SpecialtyLink))
                .ForMember(dest => dest.Requirements, opt => opt.MapFrom(src => (NextTeleconsultationRequirement)GetRequirements(src.Requirements)));
            CreateMap<TeleconsultationWaitingRoomSchedule, NextTeleconsultationWaitingRoomSchedule>();
            CreateMap<TeleconsultationWaitingRoomSpecialtyLink, NextTeleconsultationSpecialty>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.SpecialtyId))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.SpecialtyName));

            // The billing rules query result maps onto the contract of the same simple name purely
            // by member names; the namespaces tell the two apart.
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationBillingRules.TeleconsultationBillingRules, TeleconsultationBillingRules>();
            // The current and the obsolete event query each return their own TeleconsultationEvent
            // type. Both are mapped onto the one M1 contract, so either handler's result yields
            // the same response shape.
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationEvent.TeleconsultationEvent, Contracts.M1.V1.Models.Scheduling.Teleconsultations.TeleconsultationEvent>();
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent.TeleconsultationEvent, Contracts.M1.V1.Models.Scheduling.Teleconsultations.TeleconsultationEvent>();

            // The waiting room rules are the same as in the two maps above, with the requirement
            // cast into PersonAvailableTeleconsultationWaitingRoomRequirement.
            CreateMap<TeleconsultationWaitingRoom, PersonAvailableTeleconsultationWaitingRoom>()
                .ForMember(dest => dest.ExpectedConsultationTime, opt => opt.MapFrom(src => src.ExpectedDateTime))
                .ForMember(dest => dest.UsersCount, opt => opt.MapFrom(src => src.PersonsCount))
                .ForMember(dest => dest.TeleconsultationFormats, opt => opt.MapFrom(src => src.TeleconsultationFormat))
                .ForMember(dest => dest.Specialty, opt => opt.MapFrom(src => src.SpecialtyLink))
                .ForMember(dest => dest.Requirements, opt => opt.MapFrom(src => (PersonAvailableTeleconsultationWaitingRoomRequirement)GetRequirements(src.Requirements)));
            CreateMap<TeleconsultationWaitingRoomSchedule, PersonAvailableTeleconsultationWaitingRoomSchedule>();
            // The link row's SpecialtyId and SpecialtyName become the Id and Name of the available
            // room's specialty.
            CreateMap<TeleconsultationWaitingRoomSpecialtyLink, PersonAvailableTeleconsultationWaitingRoomSpecialty>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.SpecialtyId))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.SpecialtyName));
        }

        /// <summary>
        /// As in V3: none or a lone PROFESSIONAL_CHOICE gives NONE, more than one gives BOTH, a single one is cast by value.
        /// </summary>
        private static TeleconsultationInfoRequirement GetRequirements(List<DomainRequirement> requirements)
        {
            // Null is treated as empty. A list holding only PROFESSIONAL_CHOICE also yields NONE,
            // while PROFESSIONAL_CHOICE together with any other requirement reaches BOTH below,
            // since only the count is checked there.
            if (requirements == null || requirements.Count == 0 || (requirements.Count == 1 && requirements[0] == DomainRequirement.PROFESSIONAL_CHOICE))
                return TeleconsultationInfoRequirement.NONE;

            // The single-element cast keeps the domain value's number: a lone requirement whose
            // underlying value is 2 becomes the TeleconsultationInfoRequirement member numbered 2,
            // whatever its name.
            return requirements.Count > 1 ? TeleconsultationInfoRequirement.BOTH : (TeleconsultationInfoRequirement)requirements[0];
        }
    }
}
