/*
 * Immutable MediatR request carrying the three ids that RegisterPatientReceiveCallCommandHandler
 * checks before it records that the patient received a call.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientReceiveCall
{
    public class RegisterPatientReceiveCallCommand : IRequest<ServiceResponseWithVoidOrError<RegisterPatientReceiveCallCommandErrorCode>>
    {
        /// <summary>
        /// The ids are copied as given, so zero or negative values are only rejected later, by the
        /// handler's lookups.
        /// </summary>
        public RegisterPatientReceiveCallCommand(int teleconsultationId, int deviceId, int appUserId)
        {
            TeleconsultationId = teleconsultationId;
            DeviceId = deviceId;
            AppUserId = appUserId;
        }

        public int TeleconsultationId { get; }
        public int DeviceId { get; }
        public int AppUserId { get; }
    }
}
