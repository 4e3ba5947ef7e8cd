/*
 * Immutable MediatR request for PatientRingingCallCommandHandler, which loads the teleconsultation
 * by TeleconsultationId and, when AuthenticatedAppUserId has a value, refuses callers who are not
 * its app user.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.PatientRingingCall
{
    public class PatientRingingCallCommand : IRequest<ServiceResponse>
    {
        public PatientRingingCallCommand(int teleconsultationId,
            int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int TeleconsultationId { get; }
        public int? AuthenticatedAppUserId { get; }
    }
}
