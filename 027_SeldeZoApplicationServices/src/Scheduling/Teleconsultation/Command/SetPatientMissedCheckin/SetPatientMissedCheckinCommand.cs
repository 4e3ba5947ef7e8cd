/*
 * Immutable MediatR request recording that a patient missed check-in for a teleconsultation. Its
 * response is either an empty success or an error typed by
 * SetPatientMissedCheckinCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientMissedCheckin
{
    public class SetPatientMissedCheckinCommand : IRequest<ServiceResponseWithVoidOrError<SetPatientMissedCheckinCommandErrorCode>>
    {
        /// <summary>
        /// Arguments are stored unchanged with no checks, so null strings are kept exactly as
        /// given.
        /// </summary>
        public SetPatientMissedCheckinCommand(int teleconsultationId, string missedReason, long insertUser, string jobExecutionId)
        {
            this.MissedReason = missedReason;
            this.TeleconsultationId = teleconsultationId;
            this.InsertUser = insertUser;
            this.JobExecutionId = jobExecutionId;
        }

        public string MissedReason { get; }
        public int TeleconsultationId { get; }
        public long InsertUser { get; }
        public string JobExecutionId { get; }
    }
}
