/*
 * Immutable MediatR request to pair a patient with an app user, optionally through a device,
 * recording who inserted it; the handler answers with success or a PairPatientCommandErrorCode
 * error.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Apps.Command.PairPatient
{
    public class PairPatientCommand : IRequest<ServiceResponseWithVoidOrError<PairPatientCommandErrorCode>>
    {
        public int PatientId { get; }

        public int AppUserId { get; }

        /// <summary>
        /// Optional. When null, the handler passes a null device to the appointment association.
        /// </summary>
        public int? DeviceId { get; }

        public long InsertUser { get; }

        public PairPatientCommand(int patientId, int appUserId, int? deviceId, long insertUser)
        {
            PatientId = patientId;
            AppUserId = appUserId;
            DeviceId = deviceId;
            InsertUser = insertUser;
        }
    }
}
