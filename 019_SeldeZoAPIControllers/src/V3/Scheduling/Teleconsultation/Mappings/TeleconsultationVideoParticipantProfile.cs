/*
 * Registers AutoMapper conversions from the query's video participant and identifier models to V3
 * contract models: identifiers copy same-named members, and each participant's
 * ParticipantIdentifier becomes the contract's TwilioIdentifier.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideoParticipants;
using ContractModels = SeldeZo.Contracts.V3.Models;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationVideoParticipantProfile : Profile
    {
        public TeleconsultationVideoParticipantProfile()
        {
            CreateMap<Identifier, ContractModels.Patients.Identifier>();

            CreateMap<TeleconsultationVideoParticipant, ContractModels.Scheduling.Teleconsultation.TeleconsultationVideoParticipant>()
                .ForMember(dest => dest.TwilioIdentifier, opt => opt.MapFrom(src => src.ParticipantIdentifier));
        }
    }
}
