/*
 * A waiting-room entry keyed by app user, holding priority and state. The public constructor sets
 * those three and leaves attempts and expected time null. TeleconsultationWaitingRoomPatient
 * copies every field from it except the user Id.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationWaitingRoomAppUser
    {
        public int AppUserId { get; set; }
        public TeleconsultationPriority Priority { get; private set; }
        public TeleconsultationState Status { get; private set; }

        public int? ConsultationAttempts { get; private set; }
        public System.DateTime? ConsultationExpectedTime { get; private set; }

        private TeleconsultationWaitingRoomAppUser()
        {
        }

        public TeleconsultationWaitingRoomAppUser
        (
            int appUserId,
            TeleconsultationPriority priority,
            TeleconsultationState status
        )
        {
            AppUserId = appUserId;
            Priority = priority;
            Status = status;
        }
    }    
}
