/*
 * Enables one teleconsultation type for a waiting room, with the schedule text that the room's
 * description properties read; TeleconsultationFormat counts these links per room.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationWaitingRoomTeleconsultationTypeLink
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public int WaitingRoomId { get; set; }
        public TeleconsultationType TeleconsultationType { get; set; }
        public string ScheduleDescription { get; set; }

        public TeleconsultationWaitingRoom WaitingRoom { get; set; }
    }
}
