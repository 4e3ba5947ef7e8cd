/*
 * Registers the AutoMapper maps that turn a domain TeleconsultationPayment into the two payment
 * contract models returned by the claim payments controller.
 */
using AutoMapper;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims;

namespace SeldeZo.API.Controllers.Mobile.V1.Billing.Mappings
{
    public class ClaimPaymentsMobileProfile : Profile
    {
        public ClaimPaymentsMobileProfile()
        {
            // TotalAmount is filled explicitly from PaymentAmount, and other members follow
            // by-name matching.
            CreateMap<TeleconsultationPayment, CreatedPayment>()
                .ForMember(dest => dest.TotalAmount, opt => opt.MapFrom(src => src.PaymentAmount));

            // Any change to how the total is derived must be made in both maps.
            CreateMap<TeleconsultationPayment, SimulatedPayment>()
                .ForMember(dest => dest.TotalAmount, opt => opt.MapFrom(src => src.PaymentAmount));
        }
    }
}
