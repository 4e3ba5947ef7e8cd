/*
 * AutoMapper profile that maps billing document, document detail and receipt results from domain
 * types to public version 1 contract types of the same names, matching members by name.
 */
using AutoMapper;
using SeldeZo.Contracts.Public.V1.Models.Billing;

namespace SeldeZo.API.Controllers.Public.V1.Billing.Mappings
{
    public class BillingPatientProfile : Profile
    {
        public BillingPatientProfile()
        {
            // Source and destination share type names, so each side is namespace-qualified to
            // avoid ambiguity with the imported contract namespace.
            CreateMap<Domain.Billing.Documents.BillingDocumentDetailResult, Contracts.Public.V1.Models.Billing.BillingDocumentDetailResult>();
            
            CreateMap<Domain.Billing.Documents.BillingDocumentResult, Contracts.Public.V1.Models.Billing.BillingDocumentResult>();
            
            CreateMap<Domain.Billing.Receipt.BillingReceiptResult, Contracts.Public.V1.Models.Billing.Receipt.BillingReceiptResult>();
        }
    }
}
