/*
 * Holds a patient's place in a schedule for one appointment: schedule key and type, forced order
 * and queue number.
 */
using SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums;
using System;

namespace SeldeZo.Domain.Scheduling.WaitingRoom.Models
{
    public class WaitingRoomPatient
    {
        public WaitingRoomPatient(ScheduleType scheduleType, byte forcedOrder, Guid schedulePk, long appointmentId, int patientId)
        {
            ScheduleType = scheduleType;
            ForcedOrder = forcedOrder;
            SchedulePk = schedulePk;
            AppointmentId = appointmentId;
            PatientId = patientId;
        }

        public Guid SchedulePk { get; set; }
        /// <summary>
        /// AppointmentId and PatientId are get-only, fixed by the constructor.
        /// </summary>
        public long AppointmentId { get; }
        public int PatientId { get; }
        public ScheduleType ScheduleType { get; set; }
        /// <summary>
        /// The constructor does not take OrderNumber, so it stays null until assigned.
        /// </summary>
        public short? OrderNumber { get; set; }
        public byte ForcedOrder { get; set; }
    }
}
