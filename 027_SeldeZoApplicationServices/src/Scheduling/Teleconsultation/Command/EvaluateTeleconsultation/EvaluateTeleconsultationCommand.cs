/*
 * A MediatR request that carries a teleconsultation id, a short evaluation value and an app user
 * id, and is answered with either a void success or an error code.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.EvaluateTeleconsultation
{
    public class EvaluateTeleconsultationCommand : IRequest<ServiceResponseWithVoidOrError<EvaluateTeleconsultationCommandErrorCode>>
    {
        /// <summary>
        /// The properties are get-only, so these three values cannot change after construction.
        /// </summary>
        public EvaluateTeleconsultationCommand(int teleconsultationId, short evaluation, int appUserId)
        {
            TeleconsultationId = teleconsultationId;
            Evaluation = evaluation;
            AppUserId = appUserId;
        }

        public int TeleconsultationId { get; }
        public short Evaluation { get; }
        public int AppUserId { get; }
    }
}
