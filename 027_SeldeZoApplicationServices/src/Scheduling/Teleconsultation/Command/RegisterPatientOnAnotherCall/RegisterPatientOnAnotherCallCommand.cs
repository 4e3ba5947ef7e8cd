/*
 * Immutable MediatR request that carries a teleconsultation id, a device id and an app user id,
 * and answers with either a void success or errors typed by
 * RegisterPatientOnAnotherCallCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientOnAnotherCall
{
    public class RegisterPatientOnAnotherCallCommand : IRequest<ServiceResponseWithVoidOrError<RegisterPatientOnAnotherCallCommandErrorCode>>
    {
        /// <summary>
        /// The constructor only copies the three ids and validates nothing.
        /// </summary>
        public RegisterPatientOnAnotherCallCommand(int teleconsultationId, int deviceId, int appUserId)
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
