/*
 * A MediatR request to capture one teleconsultation payment, identified by its id, together with
 * the id of the acting user; both values are read-only and fixed at construction.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CaptureTeleconsultationPayment
{
    public class CaptureTeleconsultationPaymentCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationPaymentId { get; }
        public long InsertUser { get; }
        public CaptureTeleconsultationPaymentCommand(int teleconsultationPaymentId, long insertUser)
        {
            TeleconsultationPaymentId = teleconsultationPaymentId;
            InsertUser = insertUser;
        }
    }
}
