/*
 * Registers an AutoMapper map from the service's BillingEdiDocument to the ListBillingEdiDocuments
 * contract, matching members by name.
 */
using AutoMapper;
using SeldeZo.Application.Services.Billing.Documents.Query.ListEdiDocuments;
using SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI;

namespace SeldeZo.API.Controllers.V3.Billing.Mappings
{
    public class BillingDocumentsEDIProfile : Profile
    {
        public BillingDocumentsEDIProfile()
        {
            CreateMap<BillingEdiDocument, ListBillingEdiDocuments>();
        }
    }
}
