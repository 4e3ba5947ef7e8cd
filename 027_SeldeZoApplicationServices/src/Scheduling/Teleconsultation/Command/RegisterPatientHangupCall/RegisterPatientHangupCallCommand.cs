/*
 * Immutable MediatR request with the teleconsultation, device and app user identifiers; its
 * handler checks that all three belong together and that the consultation is in progress before
 * recording a hangup.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientHangupCall
{
    public class RegisterPatientHangupCallCommand : IRequest<ServiceResponseWithVoidOrError<RegisterPatientHangupCallCommandErrorCode>>
    {
        public RegisterPatientHangupCallCommand(int teleconsultationId, int deviceId, int appUserId)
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
