/*
 * Converts receipt-issuing results from the RaldeVan types into the domain's legacy models by
 * pairing each backing field, such as errorField, with its domain property; no ReverseMap is
 * declared, so these maps run one way only.
 */
using AutoMapper;
using RaldeVan;

namespace SeldeZo.Infrastructure.LegacyServices.Mappings
{
    public class IssueReceiptProfile : Profile
    {
        public IssueReceiptProfile()
        {
            CreateMap<IssueReceiptResult, Domain.Shared.Legacy.Models.IssueReceiptResult>()
                .ForMember(dest => dest.Error, opt => opt.MapFrom(x => x.errorField))
                .ForMember(dest => dest.ReceiptId, opt => opt.MapFrom(x => x.receiptIdField))
                .ForMember(dest => dest.ReceiptNumber, opt => opt.MapFrom(x => x.receiptNumberField));

            // This map lets AutoMapper convert a nested error value when it maps Error above.
            CreateMap<IssueReceiptError, Domain.Shared.Legacy.Models.IssueReceiptError>()
                .ForMember(dest => dest.Code, opt => opt.MapFrom(x => x.codeField))
                .ForMember(dest => dest.Message, opt => opt.MapFrom(x => x.messageField));

            CreateMap<IssueReceiptErrors, Domain.Shared.Legacy.Models.Enums.IssueReceiptErrors>();
        }
    }
}
