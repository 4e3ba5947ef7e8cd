/*
 * Maps the payment-check query result onto the V3 contract payment info by matching member names.
 * Any contract member without a source counterpart keeps its default value.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CheckTeleconsultationPayment;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationPaymentInfoProfile : Profile
    {
        public TeleconsultationPaymentInfoProfile()
        {
            CreateMap<TeleconsultationPaymentInfo, Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPaymentInfo>();
        }
    }
}
