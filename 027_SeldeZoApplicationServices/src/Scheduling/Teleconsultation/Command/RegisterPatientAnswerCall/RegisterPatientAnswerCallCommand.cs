/*
 * Immutable MediatR request naming the teleconsultation, the device and the app user for a patient
 * answering a call; its handler answers with either no value or a list of typed error codes.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientAnswerCall
{
    public class RegisterPatientAnswerCallCommand : IRequest<ServiceResponseWithVoidOrError<RegisterPatientAnswerCallCommandErrorCode>>
    {
        public RegisterPatientAnswerCallCommand(int teleconsultationId, int deviceId, int appUserId)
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
