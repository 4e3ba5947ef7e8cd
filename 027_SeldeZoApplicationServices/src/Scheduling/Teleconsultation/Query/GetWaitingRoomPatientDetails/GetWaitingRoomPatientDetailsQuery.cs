using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetWaitingRoomPatientDetails
{
    /// <summary>
    /// The queue position data of a patient in a teleconsultation waiting room.
    /// </summary>
    public class GetWaitingRoomPatientDetailsQuery : IRequest<ServiceResponse<TeleconsultationWaitingRoomPatient>>
    {
        public int WaitingRoomId { get; }
        public int PatientId { get; }

        public GetWaitingRoomPatientDetailsQuery(int waitingRoomId, int patientId)
        {
            WaitingRoomId = waitingRoomId;
            PatientId = patientId;
        }
    }
}
