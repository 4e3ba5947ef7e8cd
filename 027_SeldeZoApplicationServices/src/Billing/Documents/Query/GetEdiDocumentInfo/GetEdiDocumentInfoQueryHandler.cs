/*
 * Returns the UBL text of one EDI billing document as a ServiceResponse of string. The user's
 * access to the document is checked first. The document type then selects the invoice or
 * credit-note lookup in the legacy service, which receives the IncludePDF flag. The legacy result
 * reports failure through its Error text rather than an exception, and that text is checked before
 * UBL is returned.
 */
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Options;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Billing.Documents.Query.GetEdiDocumentInfo
{
    public class GetEdiDocumentInfoQueryHandler : QueryBase, IRequestHandler<GetEdiDocumentInfoQuery, ServiceResponse<string>>
    {
        public ILegacyService LegacyService { get; }
        public IUserPermissionService UserPermissionService { get; }
        public IIdentifiersService IdentifiersService { get; }
        public IMapper Mapper { get; }

        public GetEdiDocumentInfoQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService, IUserPermissionService userPermissionService,
            IIdentifiersService identifiersService, IMapper mapper) : base(connectionStrings)
        {
            this.LegacyService = legacyService;
            this.UserPermissionService = userPermissionService;
            this.IdentifiersService = identifiersService;
        }

        public async Task<ServiceResponse<string>> Handle(GetEdiDocumentInfoQuery request, CancellationToken cancellationToken)
        {
            // A denied check returns before any legacy call, using the unknown_error code with the
            // document id as its detail.
            var hasAccessToDocument = await UserPermissionService.UserHasAccessToBillingDocumentAsync(request.UserId, request.DocumentType, request.DocumentId);

            if (!hasAccessToDocument)
            {
                return ServiceResponse<string>.Error("Forbidden access to the document.", new ServiceErrorDetail(GetEdiDocumentInfoQueryErrorCode.unknown_error, request.DocumentId.ToString()));
            }

            // Declared outside the switch so that both case branches can fill it before the shared
            // Error check.
            Domain.Shared.Legacy.Models.BillingEdiDocument document = null;

            switch (request.DocumentType)
            {
                case BillingDocumentType.INVOICE:
                    document = await this.LegacyService.GetEDIBillingDocumentInvoiceDetail(request.DocumentId, request.IncludePDF, request.UserId);
                    break;
                case BillingDocumentType.CREDIT_NOTE:
                    document = await this.LegacyService.GetEDIBillingDocumentCreditNoteDetail(request.DocumentId, request.IncludePDF, request.UserId);
                    break;
                default:
                    return ServiceResponse<string>.Error("Invalid billing document type", new ServiceErrorDetail(GetEdiDocumentInfoQueryErrorCode.invalid_billing_document_type, request.DocumentType.ToString()));
            }

            // Any non-blank Error means the lookup failed. The message is copied into the error
            // detail and UBL is ignored. A null or whitespace Error counts as success, and UBL is
            // returned as it stands, without any check of its own.
            if (!string.IsNullOrWhiteSpace(document.Error))
            {
                return ServiceResponse<string>.Error("Error getting document detail", new ServiceErrorDetail(GetEdiDocumentInfoQueryErrorCode.unknown_error, document.Error));
            }

            return ServiceResponse<string>.Success(document.UBL);
        }
    }
}
