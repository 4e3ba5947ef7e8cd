/*
 * Immutable MediatR request to mark the call of one teleconsultation as errored, answered with
 * success or an ErrorCallCommandErrorCode.
 */
using MediatR;
using API.Services.Responses;
using API.Pagination;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ErrorCall
{
    public class ErrorCallCommand : IRequest<ServiceResponseWithVoidOrError<ErrorCallCommandErrorCode>>
    {
        public ErrorCallCommand(int teleconsultationId)
        {
            TeleconsultationId = teleconsultationId;
        }
        public int TeleconsultationId { get; }
    }
}
