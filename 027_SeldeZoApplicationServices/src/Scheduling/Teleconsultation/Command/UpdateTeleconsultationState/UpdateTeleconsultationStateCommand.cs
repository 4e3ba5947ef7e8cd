/*
 * MediatR request carrying a teleconsultation id and the acting user id; its handler answers with
 * a void-or-error response typed by UpdateTeleconsultationStateCommandError.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateTeleconsultationState
{
    public class UpdateTeleconsultationStateCommand : IRequest<ServiceResponseWithVoidOrError<UpdateTeleconsultationStateCommandError>>
    {
        public UpdateTeleconsultationStateCommand(int id, long insertUser, string jobExecutionId)
        {
            TeleconsultationId = id;
            InsertUser = insertUser;
        }
        public int TeleconsultationId { get; }
        public long InsertUser { get; }
    }
}
