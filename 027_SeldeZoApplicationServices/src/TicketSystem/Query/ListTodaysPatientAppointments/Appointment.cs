/*
 * Carries one appointment row for a patient's appointment list, combining Guid keys, a numeric
 * LongAppointmentId, schedule and slot names, presence state and scheduled procedures.
 */
using System;

namespace SeldeZo.Application.Services.TicketSystem.Query.ListTodaysPatientAppointments
{
    public class Appointment
    {
        public Guid Pk { get; set; }

        public DateTime StartDate { get; set; }

        public Guid? PkSlotType { get; set; }

        public string ScheduleName { get; set; }

        public Guid? PatientId { get; set; }

        public bool Active { get; set; }

        public Guid PkSchedule { get; set; }

        public int ScheduleTypeId { get; set; }

        public string SlotName { get; set; }

        public string LocalName { get; set; }

        public byte? PatientPresenceStateId { get; set; }

        public string Description { get; set; }

        public long LongAppointmentId { get; set; }

        public bool HasAutoAdmission { get; set; }

        public string PatientName { get; set; }

        public string[] ScheduledClinicalProcedures { get; set; }

        /// <summary>
        /// ScheduledClinicalProcedures starts as an empty array, so an instance built without
        /// procedures can be enumerated without a null check.
        /// </summary>
        public Appointment()
        {
            ScheduledClinicalProcedures = new string[0];
        }
    }
}
