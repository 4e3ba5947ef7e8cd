/*
 * Builds AutoMapper maps from teleconsultation domain and query models to the mobile contracts.
 * Unlike the M1 maps, the mobile info and list results carry motives as ids and countries as ISO
 * 3166 codes rather than as nested objects, and the waiting room maps by member names alone. Event
 * motives from the motives query are mapped separately, and their image is converted through its
 * own map.
 */
using System.Linq;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationForNow;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Teleconsultations.Mappings
{
    /// <summary>
    /// AutoMapper profile turning a teleconsultation domain model into the mobile teleconsultation info and list contracts, a created one into its identifier, and the event motives into the app's motives.
    /// </summary>
    public class TeleconsultationInfoMobileProfile : Profile
    {
        public TeleconsultationInfoMobileProfile()
        {
            // Motive ids and country codes are picked out of the link rows, so no Motive or
            // Country map is needed here; CurrentState is exposed as CurrentCallState.
            CreateMap<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, TeleconsultationInfo>()
                .ForMember(dest => dest.AppointmentId, opt => opt.MapFrom(src => src.ClinicalTeleconsultation.AppointmentId))
                .ForMember(dest => dest.TeleconsultationEventMotiveIds, opt => opt.MapFrom(src => src.TeleconsultationCreationMotives.Select(x => x.MotiveId)))
                .ForMember(dest => dest.TeleconsultationCountries, opt => opt.MapFrom(src => src.TeleconsultationTravelCountries.Select(x => x.Country.CodeISO3166)))
                .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.TeleconsultationPayment.PaymentAmount))
                .ForMember(dest => dest.TeleconsultationClaimId, opt => opt.MapFrom(src => src.TeleconsultationPayment.TeleconsultationClaimId))
                .ForMember(dest => dest.WaitingRoom, opt => opt.MapFrom(src => src.TeleconsultationWaitingRoom))
                .ForMember(dest => dest.CurrentCallState, opt => opt.MapFrom(src => src.CurrentState));

            CreateMap<Domain.Scheduling.Models.Specialty, TeleconsultationInfoSpecialty>();
            // Category is cast to MotivesCategory by numeric value, so the app's enum member is
            // the one sharing the query category's number. Image becomes ImageResource through the
            // MotiveImage map below.
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.GetEventMotives.TeleconsultationEventMotive, TeleconsultationEventMotive>()
                .ForMember(dest => dest.EventType, opt => opt.MapFrom(src => (MotivesCategory)src.Category))
                .ForMember(dest => dest.ImageResource, opt => opt.MapFrom(src => src.Image));
            // The image's FileName is exposed as Name.
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.GetEventMotives.MotiveImage, TeleconsultationImageResource>()
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.FileName));
            // This map works by convention only: waiting room members keep their own names, with
            // none of the renames the M1 maps apply.
            CreateMap<TeleconsultationWaitingRoom, TeleconsultationInfotWaitingRoom>();
            // This uses the same rules as the info map, without the rename of CurrentState to
            // CurrentCallState.
            CreateMap<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, ListTeleconsultationResult>()
                .ForMember(dest => dest.AppointmentId, opt => opt.MapFrom(src => src.ClinicalTeleconsultation.AppointmentId))
                .ForMember(dest => dest.TeleconsultationEventMotiveIds, opt => opt.MapFrom(src => src.TeleconsultationCreationMotives.Select(x => x.MotiveId)))
                .ForMember(dest => dest.TeleconsultationCountries, opt => opt.MapFrom(src => src.TeleconsultationTravelCountries.Select(x => x.Country.CodeISO3166)))
                .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.TeleconsultationPayment.PaymentAmount))
                .ForMember(dest => dest.TeleconsultationClaimId, opt => opt.MapFrom(src => src.TeleconsultationPayment.TeleconsultationClaimId))
                .ForMember(dest => dest.WaitingRoom, opt => opt.MapFrom(src => src.TeleconsultationWaitingRoom));
            CreateMap<Domain.Scheduling.Models.Specialty, ListTeleconsultationResultSpecialty>();
            CreateMap<TeleconsultationWaitingRoom, ListTeleconsultationResultWaitingRoom>();
            // A created teleconsultation's TeleconsultationId is returned as the contract's Id.
            CreateMap<TeleconsultationIdentifier, CreatedTeleconsultation>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.TeleconsultationId));
        }
    }
}
