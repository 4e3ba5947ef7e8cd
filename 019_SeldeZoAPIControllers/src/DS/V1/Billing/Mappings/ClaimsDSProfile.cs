/*
 * Registers AutoMapper maps from the domain TeleconsultationClaim to the three contract types that
 * the claims controller returns after create, teleconsultation create and simulate.
 */
using AutoMapper;
using SeldeZo.Contracts.DS.V1.Models.Billing.Claims;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.API.Controllers.DS.V1.Billing.Mappings
{
    public class ClaimsDSProfile : Profile
    {
        public ClaimsDSProfile()
        {
            CreateMap<TeleconsultationClaim, CreatedClaim>();
            CreateMap<TeleconsultationClaim, SimulatedClaim>();
            CreateMap<TeleconsultationClaim, CreatedClaimForTeleconsultation>();
        }
    }
}
