/*
 * Maps the domain TeleconsultationClaim onto its V2 contract counterpart, pairing members by name
 * with no explicit configuration.
 */
using AutoMapper;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationsClaimProfile : Profile
    {
        public TeleconsultationsClaimProfile()
        {
            CreateMap<TeleconsultationClaim, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationClaim>();
        }
    }
}
