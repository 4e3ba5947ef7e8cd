/*
 * Immutable MediatR request that names a teleconsultation and the optional authenticated user,
 * answered with a plain ServiceResponse.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.PatientOnAnotherCall
{
    public class PatientOnAnotherCallCommand : IRequest<ServiceResponse>
    {
        public PatientOnAnotherCallCommand(int teleconsultationId, int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int TeleconsultationId { get; }
        public int? AuthenticatedAppUserId { get; }
    }
}
