/*
 * Defines the MediatR request that looks up payment details for a teleconsultation from a payment
 * identifier string.
 */
using MediatR;
using SeldeZo.Application.Services.Helpers;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CheckTeleconsultationPayment
{
    public class CheckTeleconsultationPaymentQuery : IRequest<ServiceResponse<TeleconsultationPaymentInfo>>
    {
        public string PaymentIdentifier { get; }

        public CheckTeleconsultationPaymentQuery(string paymentIdentifier)
        {
            PaymentIdentifier = paymentIdentifier;
        }
    }
}
