/*
 * Handles the status change command in two stages. It first asks the permission service whether
 * the user can reach the document, then picks the legacy call that matches the document type and
 * turns its boolean outcome into a ServiceResponse. Invoices and credit notes are the only types
 * that reach the legacy service. Any other type is rejected after the permission check, so an
 * unsupported type still costs one permission lookup.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Billing.Documents.Command.ChangeEdiDocumentStatus
{
    public class ChangeEdiDocumentStatusCommandHandler : QueryBase, IRequestHandler<ChangeEdiDocumentStatusCommand, ServiceResponse>
    {
        public ILegacyService LegacyService { get; }
        public IUserPermissionService UserPermissionService { get; }

        public ChangeEdiDocumentStatusCommandHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.LegacyService = legacyService;
            this.UserPermissionService = userPermissionService;
        }

        public async Task<ServiceResponse> Handle(ChangeEdiDocumentStatusCommand request, CancellationToken cancellationToken)
        {
            // The access check runs before the type switch, so a forbidden document returns
            // document_forbidden_access with the document id as detail, whatever its type.
            var hasAccessToDocument = await UserPermissionService.UserHasAccessToBillingDocumentAsync(request.UserId, request.DocumentType, request.DocumentId);

            if (!hasAccessToDocument)
            {
                return ServiceResponse.Error("Forbidden access to the document.", new ServiceErrorDetail(ChangeEdiDocumentStatusCommandErrorCode.document_forbidden_access, request.DocumentId.ToString()));
            }

            // Starts false so that only a completed invoice or credit note call can lead to
            // success.
            bool success = false;

            switch (request.DocumentType)
            {
                case BillingDocumentType.INVOICE:
                    success = await this.LegacyService.ChangeEDIBillingDocumentStatusInvoice(request.DocumentId, request.DocumentStatus, request.DocumentStatusMessage, request.UserId);
                    break;
                case BillingDocumentType.CREDIT_NOTE:
                    success = await this.LegacyService.ChangeEDIBillingDocumentStatusCreditNote(request.DocumentId, request.DocumentStatus, request.DocumentStatusMessage, request.UserId);
                    break;
                default:
                    return ServiceResponse.Error("The document type is not supported.", new ServiceErrorDetail(ChangeEdiDocumentStatusCommandErrorCode.invalid_billing_document_type, request.DocumentType.ToString()));
            }
           
            // A false result from either legacy call carries no reason, so it becomes the generic
            // unknown_error with no detail value.
            if (!success)
            {
                return ServiceResponse.Error("An unknown error occurred. Try again.", new ServiceErrorDetail(ChangeEdiDocumentStatusCommandErrorCode.unknown_error));
            }

            return ServiceResponse.Success("Document status changed with success.");
        }
    }
}
