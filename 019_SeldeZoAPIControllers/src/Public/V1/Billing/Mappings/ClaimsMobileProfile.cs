/*
 * AutoMapper profile that maps a TeleconsultationClaim to the SimulatedClaimForAppointment
 * contract by matching member names.
 */
using AutoMapper;
using SeldeZo.Contracts.Public.V1.Models.Billing.Claims;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.API.Controllers.Public.V1.Billing.Mappings
{
    public class ClaimsMobileProfile : Profile
    {
        public ClaimsMobileProfile()
        {
            CreateMap<TeleconsultationClaim, SimulatedClaimForAppointment>();
        }
    }
}
