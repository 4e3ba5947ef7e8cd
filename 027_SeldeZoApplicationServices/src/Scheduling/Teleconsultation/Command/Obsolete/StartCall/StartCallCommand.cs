/*
 * Immutable MediatR request that tells StartCallCommandHandler which teleconsultation's video call
 * to start, with a long user id passed on to the communications service.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.StartCall
{
    public class StartCallCommand : IRequest<ServiceResponse>
    {
        public StartCallCommand(int teleconsultationId,
            long insertUser)
        {
            TeleconsultationId = teleconsultationId;
            InsertUser = insertUser;
        }

        public int TeleconsultationId { get; }
        public long InsertUser { get; }
    }
}
