/*
 * A MediatR request for an app user to check in to a teleconsultation. It names the communication
 * channel to use and the payment that covers the visit. The handler answers with success or a
 * CheckInTeleconsultationCommandErrorCode error.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckInTeleconsultation
{
    public class CheckInTeleconsultationCommand : IRequest<ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>>
    {
        public int AppUserId { get; }
        public int TeleconsultationId { get; }
        public CommunicationChannel CommunicationChannel { get; }
        public int PaymentId { get; }

        public CheckInTeleconsultationCommand(
            int appUserId,
            int teleconsultationId,
            CommunicationChannel communicationChannel,
            int paymentId)
        {
            AppUserId = appUserId;
            TeleconsultationId = teleconsultationId;
            CommunicationChannel = communicationChannel;
            PaymentId = paymentId;
        }
    }
}
