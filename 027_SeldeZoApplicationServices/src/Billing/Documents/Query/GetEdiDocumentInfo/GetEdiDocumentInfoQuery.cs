/*
 * Carries a request for the stored UBL content of one EDI billing document, chosen by Guid and
 * type. A flag tells the legacy lookup whether to include the PDF. DocumentType alone stays
 * settable after construction.
 */
using API.Services.Responses;
using SeldeZo.Domain.Billing.Documents;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Billing.Documents.Query.GetEdiDocumentInfo
{
    public class GetEdiDocumentInfoQuery : IRequest<ServiceResponse<string>>
    {
        public Guid DocumentId { get; }
        public bool IncludePDF { get; }
        public BillingDocumentType DocumentType { get; set; }
        public long UserId { get; }

        public GetEdiDocumentInfoQuery(Guid documentId, BillingDocumentType documentType, bool includePDF, long userId)
        {
            this.DocumentId = documentId;
            this.DocumentType = documentType;
            this.IncludePDF = includePDF;
            this.UserId = userId;
        }
    }
}
