/*
 * Registers the AutoMapper maps from TeleconsultationClaim to the three claim models
 * ClaimsMobileController returns.
 */
using AutoMapper;
using SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.API.Controllers.Mobile.V1.Billing.Mappings
{
    public class HandyMobileProfile : Profile
    {
        public HandyMobileProfile()
        {
            // None of these maps configures a member, so each destination relies on by-name
            // matching.
            CreateMap<TeleconsultationClaim, CreatedClaim>();

            CreateMap<TeleconsultationClaim, SimulatedClaim>();

            CreateMap<TeleconsultationClaim, CreatedClaimForTeleconsultation>();
        }
    }
}
