/*
 * Carries the data from a payment callback as one immutable MediatR request whose handler replies
 * with a ServiceResponse; the constructor copies each argument into a get-only property, so no
 * value can change once the request is built.
 */
using MediatR;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ReceivePaymentCallback
{
    public class ReceivePaymentCallbackCommand : IRequest<ServiceResponse>
    {
        public ReceivePaymentCallbackCommand(
            string jsonRequest,
            string paymentId,
            string merchantTransactionId,
            PaymentBrand paymentBrand,
            string idTxSibs,
            PaymentStatus status,
            string errorMessage,
            string errorCode,
            long insertUser)
        {
            JsonRequest = jsonRequest;
            PaymentId = paymentId;
            MerchantTransactionId = merchantTransactionId;
            PaymentBrand = paymentBrand;
            IdTxSibs = idTxSibs;
            InsertUser = insertUser;
            Status = status;
            ErrorMessage = errorMessage;
            ErrorCode = errorCode;
        }

        /// <summary>
        /// The callback payload is kept as a plain string next to the separately passed fields, and
        /// nothing here parses it or checks it against them.
        /// </summary>
        public string JsonRequest { get; }
        public string PaymentId { get; }
        public string MerchantTransactionId { get; }
        public PaymentBrand PaymentBrand { get; }
        public string IdTxSibs { get; }
        public long InsertUser { get; }
        public PaymentStatus Status { get; }
        public string ErrorMessage { get; }
        public string ErrorCode { get; }
    }
}
