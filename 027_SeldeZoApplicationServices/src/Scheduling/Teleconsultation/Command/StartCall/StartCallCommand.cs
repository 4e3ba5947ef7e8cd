/*
 * Immutable MediatR request to start the patient's call for a teleconsultation on behalf of the
 * acting user. Its response is an empty success or a StartCallCommandErrorCode error.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.StartCall
{
    public class StartCallCommand : IRequest<ServiceResponseWithVoidOrError<StartCallCommandErrorCode>>
    {
        public StartCallCommand(int teleconsultationId, long insertUser)
        {
            TeleconsultationId = teleconsultationId;
            InsertUser = insertUser;
        }

        public int TeleconsultationId { get; }
        public long InsertUser { get; }
    }
}
