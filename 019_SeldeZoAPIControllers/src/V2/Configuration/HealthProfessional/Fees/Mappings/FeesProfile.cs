using AutoMapper;
using SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.Fees;
using ListPaymentSlipDetailsApplication = SeldeZo.Application.Services.HealthProfessional.Fees.Query.ListPaymentSlipDetails.ListPaymentSlipDetail;
using SearchPaymentSlipHeadersApplication = SeldeZo.Application.Services.HealthProfessional.Fees.Query.SearchPaymentSlipHeaders.SearchPaymentSlipHeaderResult;

namespace SeldeZo.API.Controllers.V2.Configuration.HealthProfessional.Fees.Mappings
{
    /// <summary>
    /// Based on the application layer DTOs to configure AutoMapper, without this, AutoMapper will not know how to map between these classes
    /// </summary>
    public class FeesProfile : Profile
    {
        public FeesProfile()
        {
            // These maps let FeesController convert the application query results into the
            // contract models it returns.
            CreateMap<SearchPaymentSlipHeadersApplication, SearchPaymentSlipHeadersResult>();
            CreateMap<ListPaymentSlipDetailsApplication, ListPaymentSlipDetail>();
        }
    }
}
