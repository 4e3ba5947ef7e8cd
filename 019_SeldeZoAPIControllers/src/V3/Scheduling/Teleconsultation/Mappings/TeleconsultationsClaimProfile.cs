/*
 * Maps the domain teleconsultation claim onto the V3 contract claim, copying the members whose
 * names match on both types.
 */
using AutoMapper;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationsClaimProfile : Profile
    {
        public TeleconsultationsClaimProfile()
        {
            CreateMap<TeleconsultationClaim, Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationClaim>();
        }
    }
}
