/*
 * Holds one appointment row read by the auto-admission handler. The handler's SQL names its
 * columns after these get-only properties. This gives the appointment, patient, schedule, slot
 * type and location details that decide whether admission applies.
 */
using System;

namespace SeldeZo.Application.Services.TicketSystem.Query.GetAutoAdmissionData {
    public class Appointment {

        /// <summary>
        /// The handler's query never selects this property, so the constructor sets an empty array
        /// to keep it from being null.
        /// </summary>
        public Appointment() {
            ScheduledClinicalProcedures = Array.Empty<string>();
        }

        public Guid AppointmentId { get; }
        public DateTime StartDate { get; }
        public Guid? SlotTypeId { get; }
        public string ScheduleName { get; }
        public Guid? PatientId { get; }
        public bool Active { get; }
        public Guid ScheduleId { get; }
        /// <summary>
        /// The handler's query sets 1 when the appointment has a person, 2 when it has equipment
        /// but no person, and 3 when it has neither.
        /// </summary>
        public int ScheduleTypeId { get; }
        /// <summary>
        /// Name of the slot type
        /// </summary>
        public string SlotName { get; }
        /// <summary>
        /// Schedule's local of realization
        /// </summary>
        public string LocalName { get; }
        public byte? PatientPresenceStateId { get; }
        public string Description { get; }
        public long LongAppointmentId { get; }
        public bool HasAutoAdmission { get; }
        public string PatientName { get; }
        public string[] ScheduledClinicalProcedures { get; }
    }
}
