/*
 * A MediatR request to finish a teleconsultation; FinishTeleconsultationCommandHandler reads its
 * TeleconsultationId, FinishReasonId and InsertUser.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.FinishTeleconsultation
{
    public class FinishTeleconsultationCommand : IRequest<ServiceResponseWithVoidOrError<FinishTeleconsultationCommandErrorCode>>
    {
        public FinishTeleconsultationCommand(int teleconsultationId, int? finishReasonId, long insertUser, string jobExecutionId)
        {
            TeleconsultationId = teleconsultationId;
            FinishReasonId = finishReasonId;
            InsertUser = insertUser;
            JobExecutionId = jobExecutionId;
        }

        public int TeleconsultationId { get; set; }
        /// <summary>
        /// Null means no reason: the handler's FinishReasonId?.ToString() then passes null to the
        /// remote finish call.
        /// </summary>
        public int? FinishReasonId { get; set; }
        public long InsertUser { get; set; }
        /// <summary>
        /// Unlike the other three properties, this one has no setter, so it can only be given
        /// through the constructor.
        /// </summary>
        public string JobExecutionId { get; }
    }
}
