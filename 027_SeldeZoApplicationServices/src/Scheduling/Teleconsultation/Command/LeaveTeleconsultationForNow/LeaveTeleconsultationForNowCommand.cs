/*
 * Carries the input for leaving a teleconsultation for now: which teleconsultation, an optional
 * leave reason, the device, the inserting user and the app user. As a MediatR request, its result
 * is either success or an error of LeaveTeleconsultationForNowCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.LeaveTeleconsultationForNow
{
    public class LeaveTeleconsultationForNowCommand :
        IRequest<ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>>
    {
        public LeaveTeleconsultationForNowCommand(int teleconsultationId,
            int? leaveReasonId,
            int deviceId,
            long insertUser,
            int appUserId)
        {
            TeleconsultationId = teleconsultationId;
            LeaveReasonId = leaveReasonId;
            DeviceId = deviceId;
            InsertUser = insertUser;
            AppUserId = appUserId;
        }

        public int TeleconsultationId { get; set; }

        /// <summary>
        /// Nullable, so the command can be sent with no leave reason.
        /// </summary>
        public int? LeaveReasonId { get; set; }

        public int DeviceId { get; }

        public long InsertUser { get; set; }

        public int AppUserId { get; }
    }
}
