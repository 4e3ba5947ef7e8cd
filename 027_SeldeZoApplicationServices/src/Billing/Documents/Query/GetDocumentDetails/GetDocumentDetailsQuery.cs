/*
 * Carries a request for the detail lines of one billing document, identified by an integer id,
 * together with its type and the requesting user. BillingDocumentType alone keeps a public setter,
 * so it may change after construction.
 */
using API.Services.Responses;
using SeldeZo.Domain.Billing.Documents;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Billing.Documents.Query.GetDocumentDetails
{
    public class GetDocumentDetailsQuery : IRequest<ServiceResponseWithSuccessOrError<List<BillingDocumentDetailResult>, GetDocumentDetailsQueryErrorCode>>
    {
        public GetDocumentDetailsQuery(int billingDocumentId, BillingDocumentType billingDocumentType, long userId)
        {
            this.BillingDocumentId = billingDocumentId;
            this.BillingDocumentType = billingDocumentType;
            this.UserId = userId;
        }

        public int BillingDocumentId { get; }
        public BillingDocumentType BillingDocumentType { get; set; }
        public long UserId { get; }
    }
}
