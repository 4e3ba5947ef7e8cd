/*
 * Immutable MediatR request to end the call of one teleconsultation, answered with success or an
 * EndCallCommandErrorCode error.
 */
using MediatR;
using API.Services.Responses;
using API.Pagination;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.EndCall
{
    public class EndCallCommand : IRequest<ServiceResponseWithVoidOrError<EndCallCommandErrorCode>>
    {
        public EndCallCommand(int teleconsultationId, long insertUser)
        {
            TeleconsultationId = teleconsultationId;
            InsertUser = insertUser;
        }
        public int TeleconsultationId { get; }
        public long InsertUser { get; }
    }
}
