/*
 * Plain data holder with no behaviour, carrying schedule, appointment and patient identifiers plus
 * ordering information.
 */
using SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums;
using System;

namespace SeldeZo.Infrastructure.Hangfire.Models
{
    public class InsertPatient
    {
        public ScheduleType ScheduleType { get; set; }
        public byte ForcedOrder { get; set; }
        public Guid SchedulePk { get; set; }
        public long AppointmentId { get; set; }
        public int PatientId { get; set; }
    }
}
