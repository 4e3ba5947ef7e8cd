/*
 * Immutable MediatR request with the ids that RegisterPatientRingingCallCommandHandler checks
 * before it records that the call is ringing on the patient's device.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientRingingCall
{
    public class RegisterPatientRingingCallCommand : IRequest<ServiceResponseWithVoidOrError<RegisterPatientRingingCallCommandErrorCode>>
    {
        /// <summary>
        /// Only copies the ids; no validation is done in the constructor.
        /// </summary>
        public RegisterPatientRingingCallCommand(int teleconsultationId, int deviceId, int appUserId)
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
