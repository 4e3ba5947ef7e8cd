/*
 * Carries the teleconsultation, device and app user identifiers for registering a patient error
 * call through MediatR; the reply is either a void success or errors typed by
 * RegisterPatientErrorCallCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientErrorCall
{
    public class RegisterPatientErrorCallCommand : IRequest<ServiceResponseWithVoidOrError<RegisterPatientErrorCallCommandErrorCode>>
    {
        public RegisterPatientErrorCallCommand(int teleconsultationId, int deviceId, int appUserId)
        {
            this.TeleconsultationId = teleconsultationId;
            this.DeviceId = deviceId;
            this.AppUserId = appUserId;
        }

        public int TeleconsultationId { get; }

        public int DeviceId { get; }

        public int AppUserId { get; }
    }
}
