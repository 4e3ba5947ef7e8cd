/*
 * A MediatR request that carries only the id of the teleconsultation payment to cancel, answered
 * with a plain ServiceResponse.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelTeleconsultationPayment
{
    public class CancelTeleconsultationPaymentCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationPaymentId { get; }

        public CancelTeleconsultationPaymentCommand(int teleconsultationPaymentId)
        {
            TeleconsultationPaymentId = teleconsultationPaymentId;
        }
    }
}
