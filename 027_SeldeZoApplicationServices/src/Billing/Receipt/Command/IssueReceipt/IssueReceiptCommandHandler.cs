/*
 * Issues a receipt for a billing document through the legacy service, then reads the stored
 * receipt back from the receipts view. The steps run in a fixed order: the user's billing access
 * to the organization is checked first, then the legacy call is made, and the view is queried only
 * if that call returns a receipt id. SwitchError translates failures from the legacy error enum
 * into this command's error codes, so callers see one error vocabulary, and each path logs its
 * outcome.
 */
using API.Services.Responses;
using AutoMapper;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Billing.Receipt;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Billing.Receipt.Command.IssueReceipt
{
    public class IssueReceiptCommandHandler : QueryBase, IRequestHandler<IssueReceiptCommand, ServiceResponseWithSuccessOrError<BillingReceiptResult, IssueReceiptCommandErrorCode>>
    {
        private readonly ILogger<IssueReceiptCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public IMapper Mapper { get; }

        public ILegacyService LegacyService { get; }

        public IssueReceiptCommandHandler(IOptions<ConnectionStrings> connectionStrings, IMapper mapper, IUserPermissionService userPermissionService, ILogger<IssueReceiptCommandHandler> logger, ILegacyService legacyService) : base(connectionStrings)
        {
            Mapper = mapper;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
            LegacyService = legacyService;
        }

        public async Task<ServiceResponseWithSuccessOrError<BillingReceiptResult, IssueReceiptCommandErrorCode>> Handle(IssueReceiptCommand request, CancellationToken cancellationToken)
        {
            // Created before the permission check but not opened here; Dapper opens a closed
            // connection for its query and closes it afterwards, and await using disposes it on
            // every return path.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Uses the billing-specific access check. A denial returns invalid_organization_id
            // with no detail value, and nothing is sent to the legacy service.
            if (!await userPermissionService.UserHasAccessToOrganizationBillingAsync(request.UserId, request.OrganizationID))
            {
                logger.LogWarning("Couldn't get receipt because user {UserId} doesn't have permission to organization {OrganizationId}", request.UserId, request.OrganizationID);
                return ServiceResponseWithSuccessOrError<BillingReceiptResult, IssueReceiptCommandErrorCode>.Error(
                    new ServiceErrorDetail<IssueReceiptCommandErrorCode>(IssueReceiptCommandErrorCode.invalid_organization_id));
            }

            // Every request field is passed positionally. The result reports failure by leaving
            // ReceiptId empty, with the reason in Error.Code.
            var billingReceipt = await LegacyService.IssueReceipt(request.BillingSequenceId, request.BillingDocumentId, request.Date, request.OrganizationID, request.OrganicUnitID, request.PaymentMethod, request.UserId);

            // Only the presence of ReceiptId decides success; the result's other fields are not
            // consulted here.
            if (!billingReceipt.ReceiptId.HasValue)
            {
                logger.LogInformation("Billing receipt return with error {BillingDocumentId}", request.BillingDocumentId);

                // The error carries the translated code plus the billing document id as text, so
                // the caller can tell which document failed.
                return ServiceResponseWithSuccessOrError<BillingReceiptResult, IssueReceiptCommandErrorCode>.Error(
                    new ServiceErrorDetail<IssueReceiptCommandErrorCode>(SwitchError(billingReceipt), request.BillingDocumentId.ToString()));
            }

            var billingReceiptResult = new BillingReceiptResult();

            // The aliases rename the view's columns to BillingReceiptResult's property names so
            // that Dapper can map them by name. QueryFirstOrDefaultAsync yields null when no row
            // has this id.
            billingReceiptResult = await connection.QueryFirstOrDefaultAsync<BillingReceiptResult>(@"
            SELECT M1SysClKey   AS ReceiptId,
                   paymentrefno AS ReceiptNumber,
                   data         AS ReceiptDate,
                   valor        AS ReceiptValue
            FROM   ViewFACT_RECIBOS
            WHERE  M1SysClKey = @receiptID",
            new { receiptID = billingReceipt.ReceiptId.Value });

            // Logs the id returned by the legacy service, not a value read from the view.
            logger.LogInformation("Billing receipt return with success {receiptIdField}", billingReceipt.ReceiptId);
            return ServiceResponseWithSuccessOrError<BillingReceiptResult, IssueReceiptCommandErrorCode>.Success(billingReceiptResult);
        }

        /// <summary>
        /// Maps each listed IssueReceiptErrors value onto the IssueReceiptCommandErrorCode with the
        /// matching meaning, with no two cases sharing a target. Unexpected maps to unexpected,
        /// while any value not listed falls to unknown_error, so a legacy error with no case here
        /// reaches callers as unknown_error.
        /// </summary>
        private IssueReceiptCommandErrorCode SwitchError(IssueReceiptResult error)
        {
            switch (error.Error.Code)
            {
                case IssueReceiptErrors.Unexpected:
                    return IssueReceiptCommandErrorCode.unexpected;
                case IssueReceiptErrors.BillingSequenceMissingConfiguration:
                    return IssueReceiptCommandErrorCode.billing_sequence_missing_configuration;
                case IssueReceiptErrors.InvalidBillingSequence:
                    return IssueReceiptCommandErrorCode.invalid_billing_sequence;
                case IssueReceiptErrors.OrganicUnitNotFromOrganization:
                    return IssueReceiptCommandErrorCode.organic_unit_not_from_organization;
                case IssueReceiptErrors.InvalidPaymentMode:
                    return IssueReceiptCommandErrorCode.invalid_payment_mode;
                case IssueReceiptErrors.BankTransferWithoutBankInformation:
                    return IssueReceiptCommandErrorCode.bank_transfer_without_bank_information;
                case IssueReceiptErrors.ReceiptDateCantBeOlderThanDocumentsToBeSettled:
                    return IssueReceiptCommandErrorCode.receipt_date_cant_be_older_than_documents_to_be_settled;
                case IssueReceiptErrors.ReceiptDateCantBeOlderThanLastReceiptInSameSerie:
                    return IssueReceiptCommandErrorCode.receipt_date_cant_be_older_than_last_receipt_in_same_serie;
                case IssueReceiptErrors.SelectedCreditDocumentsVatValueCantBeSuperiorToDocumentsToBeSettledVatValue:
                    return IssueReceiptCommandErrorCode.selected_credit_documents_vat_value_cant_be_superior_to_documents_to_be_settled_vat_value;
                case IssueReceiptErrors.ReceiptValueIsInferiorToSelectedCreditDocumentsValue:
                    return IssueReceiptCommandErrorCode.receipt_value_is_inferior_to_selected_credit_documents_value;
                case IssueReceiptErrors.AuthenticatedUserDontHavePermissionToIssueThisReceipt:
                    return IssueReceiptCommandErrorCode.authenticated_user_dont_have_permission_to_issue_this_receipt;
                case IssueReceiptErrors.SystemDateIsInferiorToLastReceiptDate:
                    return IssueReceiptCommandErrorCode.system_date_is_inferior_to_last_receipt_date;
                case IssueReceiptErrors.AuthenticatedUserDontHaveAccessToReceiptOrganization:
                    return IssueReceiptCommandErrorCode.authenticated_user_dont_have_access_to_receipt_organization;
                case IssueReceiptErrors.FailedQRCodeOrATCUD:
                    return IssueReceiptCommandErrorCode.failed_qrcode_or_atcud;
                case IssueReceiptErrors.PrintDocumentNotFromOrganization:
                    return IssueReceiptCommandErrorCode.print_document_not_from_organization;
                case IssueReceiptErrors.PrintDocumentNotReceiptType:
                    return IssueReceiptCommandErrorCode.print_document_not_receipt_type;
                case IssueReceiptErrors.InvalidInvoice:
                    return IssueReceiptCommandErrorCode.invalid_invoice;
                case IssueReceiptErrors.AlreadyPayedInvoice:
                    return IssueReceiptCommandErrorCode.already_payed_invoice;
                case IssueReceiptErrors.AnulledInvoice:
                    return IssueReceiptCommandErrorCode.anulled_invoice;
                case IssueReceiptErrors.ErrorPrintingReceipt:
                    return IssueReceiptCommandErrorCode.error_printing_receipt;
                // Reached for any code outside the cases above, which keeps unexpected and
                // unknown_error distinct for callers.
                default:
                    return IssueReceiptCommandErrorCode.unknown_error;
            }
        }
    }
}
