/*
 * A patient's appointment entry with schedule, slot and presence details. No member has a Required
 * marker, so absent JSON values fall back to their defaults.
 */
using System;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Patient
{
    public class ListTodaysPatientAppointments
    {
        public ListTodaysPatientAppointments()
        {
            // Preset to an empty array so callers can iterate without a null check when the value
            // is never set; an explicit JSON null still replaces it.
            ScheduledClinicalProcedures = new string[] { };
        }

        public Guid Pk { get; set; }
        public DateTime StartDate { get; set; }
        public Guid? PkSlotType { get; set; }
        public string ScheduleName { get; set; }
        public Guid? PatientId { get; set; }
        public bool Active { get; set; }
        public int ScheduleId { get; set; }
        public int ScheduleTypeId { get; set; }
        public string SlotName { get; set; }
        public string LocalName { get; set; }
        public byte? PatientPresenceStateId { get; set; }
        public string Description { get; set; }
        public long LongAppointmentId { get; set; }
        public bool HasAutoAdmission { get; set; }
        public string PatientName { get; set; }
        public string[] ScheduledClinicalProcedures { get; set; }
    }
}
