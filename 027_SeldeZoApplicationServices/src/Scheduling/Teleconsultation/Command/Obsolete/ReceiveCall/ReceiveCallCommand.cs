/*
 * Immutable MediatR request that names the teleconsultation whose call is received, plus an
 * optional app user id that ReceiveCallCommandHandler compares with the teleconsultation's owner.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ReceiveCall
{
    public class ReceiveCallCommand : IRequest<ServiceResponse>
    {
        public ReceiveCallCommand(int teleconsultationId,
            int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int TeleconsultationId { get; }
        public int? AuthenticatedAppUserId { get; }
    }
}
