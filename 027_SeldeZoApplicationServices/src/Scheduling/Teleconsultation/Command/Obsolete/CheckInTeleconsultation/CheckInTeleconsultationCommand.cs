/*
 * Immutable MediatR request for a patient's check-in to a teleconsultation. It names the
 * teleconsultation, the channel to set, the payment to attach and, optionally, the authenticated
 * app user.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckInTeleconsultation
{
    public class CheckInTeleconsultationCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationId { get; }
        public SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel CommunicationChannel { get; }
        public int PaymentId { get; }
        /// <summary>
        /// When this is null, the handler skips the ownership check. When it is set, it must equal
        /// the teleconsultation's AppUserId.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }

        public CheckInTeleconsultationCommand(
            int teleconsultationId,
            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel communicationChannel,
            int paymentId,
            int? authenticatedAppUserId
        )
        {
            TeleconsultationId = teleconsultationId;
            CommunicationChannel = communicationChannel;
            PaymentId = paymentId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }
}
