/*
 * Answers a document details query by handing invoices and credit notes to the legacy service and
 * wrapping the list it returns as a success. Any other document type gets an
 * invalid_billing_document_type error carrying the type name. Each outcome writes one information
 * log entry with the document id. The connection strings go only to the base class, and nothing
 * here touches the database directly.
 */
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Billing.Documents.Query.GetDocumentDetails
{
    public class GetDocumentDetailsQueryHandler : QueryBase, IRequestHandler<GetDocumentDetailsQuery, ServiceResponseWithSuccessOrError<List<BillingDocumentDetailResult>, GetDocumentDetailsQueryErrorCode>>
    {
        private readonly ILogger<GetDocumentDetailsQueryHandler> logger;

        public ILegacyService LegacyService { get; }
        public IMapper Mapper { get; }

        public GetDocumentDetailsQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService, IMapper mapper, ILogger<GetDocumentDetailsQueryHandler> logger)
            : base(connectionStrings)
        {
            this.LegacyService = legacyService;
            this.Mapper = mapper;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<BillingDocumentDetailResult>, GetDocumentDetailsQueryErrorCode>> Handle(GetDocumentDetailsQuery request, CancellationToken cancellationToken)
        {
            switch (request.BillingDocumentType)
            {
                // Both types share one call because the legacy method takes the type as an
                // argument, unlike the EDI handlers, which pick a separate legacy method per type.
                case BillingDocumentType.INVOICE:
                case BillingDocumentType.CREDIT_NOTE:
                    var response = await this.LegacyService.GetBillingDocumentDetails(request.BillingDocumentType, request.BillingDocumentId, request.UserId);
                    // The log reports success once the call has returned. The returned list is
                    // passed on unchanged, even if it is empty.
                    logger.LogInformation("Billing document details  return with success {BillingDocumentId}", request.BillingDocumentId);
                    return ServiceResponseWithSuccessOrError<List<BillingDocumentDetailResult>, GetDocumentDetailsQueryErrorCode>.Success(response);

                default:
                    logger.LogInformation("Billing document details  return with Error {BillingDocumentId}", request.BillingDocumentId);
                    return ServiceResponseWithSuccessOrError<List<BillingDocumentDetailResult>, GetDocumentDetailsQueryErrorCode>.Error(new ServiceErrorDetail<GetDocumentDetailsQueryErrorCode>(GetDocumentDetailsQueryErrorCode.invalid_billing_document_type, request.BillingDocumentType.ToString()));
            }
        }
    }
}
