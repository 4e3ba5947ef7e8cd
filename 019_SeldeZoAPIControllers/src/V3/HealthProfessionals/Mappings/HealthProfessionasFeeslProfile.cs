/*
 * Maps two fee query results from application types to their v3 contract models: payment slip
 * header search results and payment slip details.
 */
using AutoMapper;
using SeldeZo.Application.Services.HealthProfessional.Fees.Query.ListPaymentSlipDetails;
using SeldeZo.Application.Services.HealthProfessional.Fees.Query.SearchPaymentSlipHeaders;
using SeldeZo.Contracts.V3.Models.HealthProfessionals.Fees;

namespace SeldeZo.API.Controllers.V3.HealthProfessionals.Mappings
{
    public class HealthProfessionasFeeslProfile : Profile
    {
        public HealthProfessionasFeeslProfile()
        {
            #region Query


            CreateMap<SearchPaymentSlipHeaderResult, Contracts.V3.Models.HealthProfessionals.Fees.SearchPaymentSlipHeadersResult>();
            // ListPaymentSlipDetail exists in both imported namespaces, so both sides carry their
            // full names.
            CreateMap<Application.Services.HealthProfessional.Fees.Query.ListPaymentSlipDetails.ListPaymentSlipDetail, Contracts.V3.Models.HealthProfessionals.Fees.ListPaymentSlipDetail>();


            #endregion
        }
    }
}
