/*
 * Records one patient encounter, face to face or by teleconsultation, with an optional appointment
 * and specialty. State changes only through SetMissed and SetPerformed, which overwrite it without
 * checking the prior value, so a performed encounter can later be marked missed.
 */
using System;
using SeldeZo.Domain.Scheduling.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Domain.Scheduling.Models
{
    public class Encounter
    {
        private Encounter()
        {

        }

        public Guid Pk { get; private set; }
        public DateTime Date { get; private set; }
        public Guid? AppointmentPk { get; private set; } // May be null when ContactType is TELE_CONSULTATION.
        public Guid PatientPk { get; private set; }
        public ContactType Type { get; private set; } // FACE_TO_FACE, TELE_CONSULTATION.
        public EncounterState State { get; private set; }
        public bool IsDeleted { get; private set; }
        /// <summary>
        /// SpecialtyId is nullable, so the Specialty aggregate may be absent.
        /// </summary>
        public int? SpecialtyId { get; private set; }

        // Aggregates:
        public Appointment.Models.Appointment Appointment { get; private set; }
        public Specialty Specialty { get; private set; }

        public void SetMissed()
        {
            State = EncounterState.MISSED;
        }

        public void SetPerformed()
        {
            State = EncounterState.PERFORMED;
        }
    }
}
