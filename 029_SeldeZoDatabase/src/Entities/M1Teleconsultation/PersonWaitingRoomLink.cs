/*
 * Links a person number to a waiting room number, and exposes the waiting room as the domain
 * TeleconsultationWaitingRoom model rather than an entity.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Database.Entities.M1Teleconsultation
{
    public class PersonWaitingRoomLink
    {
        public int Pk { get; set; }
        public bool M1SysDeleted { get; set; }
        public int PkPerson { get; set; }
        public int PkWaitingRoom { get; set; }

        public TeleconsultationWaitingRoom WaitingRoom { get; set; }
    }
}
