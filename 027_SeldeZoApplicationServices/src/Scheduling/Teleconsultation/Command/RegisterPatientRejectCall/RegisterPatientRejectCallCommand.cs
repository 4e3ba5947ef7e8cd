/*
 * Immutable MediatR request holding the ids that RegisterPatientRejectCallCommandHandler validates
 * before recording that the patient rejected a call.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientRejectCall
{
    public class RegisterPatientRejectCallCommand : IRequest<ServiceResponseWithVoidOrError<RegisterPatientRejectCallCommandErrorCode>>
    {
        /// <summary>
        /// The ids are stored unchanged; nothing here checks that they exist or belong together.
        /// </summary>
        public RegisterPatientRejectCallCommand(int teleconsultationId, int deviceId, int appUserId)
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
