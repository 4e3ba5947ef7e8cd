/*
 * Immutable MediatR request for RejectCallCommandHandler that carries the teleconsultation whose
 * call the patient rejects and an optional app user id for the ownership check.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.RejectCall
{
    public class RejectCallCommand : IRequest<ServiceResponse>
    {
        public RejectCallCommand(int teleconsultationId,
            int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int TeleconsultationId { get; }
        public int? AuthenticatedAppUserId { get; }
    }
}
