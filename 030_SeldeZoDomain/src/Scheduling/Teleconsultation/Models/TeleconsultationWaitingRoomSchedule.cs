/*
 * Time window of a waiting room as start and end times of day, linked to the room by
 * PkWaitingRoom, with the M1SysDeleted flag.
 */
using System;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationWaitingRoomSchedule
    {
        public int Id { get; set; }
        public int PkWaitingRoom { get; set; }
        public bool M1SysDeleted { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        public TeleconsultationWaitingRoom WaitingRoom { get; set; }
    }
}
