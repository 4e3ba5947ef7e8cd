/*
 * Carries the input for issuing a receipt against one billing document. Its handler passes the
 * values field by field to the legacy receipt service and also uses UserId and OrganizationID for
 * the billing permission check.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Billing.Receipt;
using System;

namespace SeldeZo.Application.Services.Billing.Receipt.Command.IssueReceipt
{
    public class IssueReceiptCommand : IRequest<ServiceResponseWithSuccessOrError<BillingReceiptResult, IssueReceiptCommandErrorCode>>
    {
        public IssueReceiptCommand(int? billingSequenceId, int billingDocumentId, DateTime date, int organizationID, int organicUnitID, int paymentMethod, long userId)
        {
            BillingSequenceId = billingSequenceId;
            BillingDocumentId = billingDocumentId;
            Date = date;
            OrganizationID = organizationID;
            OrganicUnitID = organicUnitID;
            PaymentMethod = paymentMethod;
            UserId = userId;
        }

        /// <summary>
        /// Nullable; the handler forwards it to the legacy service as it is, including null.
        /// </summary>
        public int? BillingSequenceId { get; set; }
        public int BillingDocumentId { get; set; }
        public DateTime Date { get; set; }
        public int OrganizationID { get; set; }
        public int OrganicUnitID { get; set; }
        public int PaymentMethod { get; set; }
        public long UserId { get; set; }
    }
}
