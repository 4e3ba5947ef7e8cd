/*
 * Maps the payment-check query's TeleconsultationPaymentInfo onto the V2 contract type of the same
 * name, relying only on matching member names.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CheckTeleconsultationPayment;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationPaymentInfoProfile : Profile
    {
        public TeleconsultationPaymentInfoProfile()
        {
            CreateMap<TeleconsultationPaymentInfo, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPaymentInfo>();
        }
    }
}
