/*
 * Links a waiting room to a specialty by Id and also stores the specialty name as text beside the
 * Specialty navigation; rows are soft-deletable.
 */
using SeldeZo.Domain.Scheduling.Models;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationWaitingRoomSpecialtyLink
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public int WaitingRoomId { get; set; }
        public int SpecialtyId { get; set; }
        public string SpecialtyName { get; set; }

        public TeleconsultationWaitingRoom WaitingRoom { get; set; }
        public Specialty Specialty { get; set; }
    }
}
