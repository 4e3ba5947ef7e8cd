/*
 * Surgery episode for a patient on a date, optionally tied to an appointment and an organization.
 * It holds the surgery type, the executing organic unit and the specialty as whole objects rather
 * than keys. Instances come only from Load, which passes the fields through the private
 * constructor and then sets Id and Pk in an initializer. After that, methods change the episode by
 * setting or clearing one field each. None of these methods touches IsCancelled, which keeps the
 * value Load gave it.
 */
using SeldeZo.Domain.OrganicUnits.Models;
using SeldeZo.Domain.Scheduling.Models;
using System;

namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class SurgeryEpisode
    {
        public int Id { get; private set; }
        public Guid Pk { get; private set; }
        public long? AppointmentId { get; private set; }
        public bool IsCancelled { get; private set; }
        public int PatientId { get; private set; }
        public int? OrganizationId { get; private set; }
        public DateTime Date { get; private set; }
        public SurgeryType SurgeryType { get; private set; }
        /// <summary>
        /// OrganicUnit resolves to the type declared in this namespace, because names in the
        /// enclosing namespace take precedence over those imported by file-level using directives.
        /// </summary>
        public OrganicUnit OrganicUnit { get; private set; }
        public Specialty Specialty { get; private set; }

        private SurgeryEpisode() { }

        private SurgeryEpisode(
            long? appointmentId, 
            bool isCancelled, 
            int patientId, 
            int? organizationId, 
            DateTime date, 
            SurgeryType surgeryType,
            OrganicUnit organicUnit, 
            Specialty specialty)
        {
            AppointmentId = appointmentId;
            IsCancelled = isCancelled;
            PatientId = patientId;
            OrganizationId = organizationId;
            Date = date;
            SurgeryType = surgeryType;
            OrganicUnit = organicUnit;
            Specialty = specialty;
        }

        /// <summary>
        /// Watch the parameter order: here patientId comes before appointmentId, unlike in the
        /// constructor.
        /// </summary>
        public static SurgeryEpisode Load(
            int id,
            Guid pk,
            int patientId,
            long? appointmentId,
            bool isCancelled,
            int? organizationId,
            DateTime date,
            SurgeryType surgeryType,
            OrganicUnit organicUnit, 
            Specialty specialty)
        {
            return new SurgeryEpisode(
                appointmentId,
                isCancelled,
                patientId,
                organizationId,
                date,
                surgeryType,
                organicUnit,
                specialty)
            { Id = id, Pk = pk };
        }

        /// <summary>
        /// Unshedule drops only the appointment link and leaves the date, the type and every other
        /// field as they were.
        /// </summary>
        public void Unshedule()
        {
            AppointmentId = null;
        }

        public void UpdateDate(DateTime date)
        {
            Date = date;
        }

        public void SetSurgeryType(SurgeryType surgeryType)
        {
            SurgeryType = surgeryType;
        }

        public void RemoveSurgeryType()
        {
            SurgeryType = null;
        }

        public void SetExecutingOrganicUnit(OrganicUnit organicUnit)
        {
            OrganicUnit = organicUnit;
        }

        public void SetExecutingSpecialty(Specialty specialty)
        {
            Specialty = specialty;
        }

        public void RemoveExecutingOrganicUnit()
        {
            OrganicUnit = null;
        }

        public void RemoveExecutingSpecialty() 
        {
            Specialty = null;
        }
    }
}
