/*
 * Waiting-room entry keyed by patient Id, holding the same priority, state, attempt count and
 * expected time as the app-user entry. It is built either from an Id, priority and state, or by
 * copying an app-user entry under a given patient Id. SetPatient later reassigns only the patient.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{

    public class TeleconsultationWaitingRoomPatient
    {
        public int PatientId { get; private set; }
        public TeleconsultationPriority Priority { get; private set; }
        public TeleconsultationState Status { get; private set; }

        public int? ConsultationAttempts { get; private set; }
        public System.DateTime? ConsultationExpectedTime { get; private set; }

        private TeleconsultationWaitingRoomPatient()
        {

        }

        public TeleconsultationWaitingRoomPatient
        (
            int patientId,
            TeleconsultationPriority priority,
            TeleconsultationState status
        )
        {
            PatientId = patientId;
            Priority = priority;
            Status = status;
        }

        /// <summary>
        /// Copies all four queue fields from the app-user entry, so attempts and expected time
        /// carry over; a null entry throws.
        /// </summary>
        public TeleconsultationWaitingRoomPatient(TeleconsultationWaitingRoomAppUser teleconsultationWaitingRoomAppUser, int patientId)
        {
            PatientId = patientId;
            Priority =  teleconsultationWaitingRoomAppUser.Priority;
            Status = teleconsultationWaitingRoomAppUser.Status;
            ConsultationAttempts = teleconsultationWaitingRoomAppUser.ConsultationAttempts;
            ConsultationExpectedTime = teleconsultationWaitingRoomAppUser.ConsultationExpectedTime;
        }

        public void SetPatient(int patientId)
        {
            PatientId = patientId;
        }
    }    
}
