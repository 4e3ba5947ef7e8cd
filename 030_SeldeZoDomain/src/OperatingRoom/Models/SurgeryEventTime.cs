/*
 * Time span of one event within a patient surgery, with optional start and end times. Create links
 * the entry to its surgery object, its event and the inserting user, but leaves PatientSurgeryPk
 * unassigned. The times start null and are set later through the two update methods, which also
 * accept null to clear them.
 */
using SeldeZo.Domain.OperatingRoom.Models.Enums;
using System;

namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class SurgeryEventTime
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public long InsertUser { get; private set; }
        public Guid PatientSurgeryPk { get; private set; }
        public SurgeryEvent SurgeryEvent { get; private set; }
        public DateTime? StartDateTime { get; private set; }
        public DateTime? EndDateTime { get; private set; }

        public PatientSurgery PatientSurgery { get; set; }

        private SurgeryEventTime() { }

        private SurgeryEventTime(PatientSurgery patientSurgery, SurgeryEvent surgeryEvent, long insertUser)
        {
            PatientSurgery = patientSurgery;
            SurgeryEvent = surgeryEvent;
            InsertUser = insertUser;
        }

        public static SurgeryEventTime Create(
            PatientSurgery patientSurgery,
            SurgeryEvent surgeryEvent,
            long insertUser)
        {
            return new SurgeryEventTime(patientSurgery, surgeryEvent, insertUser);
        }

        /// <summary>
        /// No check ties the start to the end, so a start later than the end is stored as given.
        /// </summary>
        public void UpdateStartDateTime(DateTime? dateTime)
        {
            StartDateTime = dateTime;
        }

        public void UpdateEndDateTime(DateTime? dateTime)
        {
            EndDateTime = dateTime;
        }
    }
}
