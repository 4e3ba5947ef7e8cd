/*
 * Immutable MediatR request that names the teleconsultation, device and app user identifiers for
 * recording that a patient is in a call; failures come back as
 * RegisterPatientInCallCommandErrorCode values.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientInCall
{
    public class RegisterPatientInCallCommand : IRequest<ServiceResponseWithVoidOrError<RegisterPatientInCallCommandErrorCode>>
    {
        public RegisterPatientInCallCommand(int teleconsultationId, int deviceId, int appUserId)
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
