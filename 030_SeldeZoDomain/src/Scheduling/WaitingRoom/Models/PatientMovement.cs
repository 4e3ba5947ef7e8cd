/*
 * Records one change in a patient's presence state for an appointment, with the acting user's id
 * and the local time it started.
 */
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using System;

namespace SeldeZo.Domain.Scheduling.WaitingRoom.Models
{
    public class PatientMovement
    {
        public Guid Pk { get; private set; }
        public PatientPresenceState State { get; private set; }
        public DateTime StartDate { get; private set; }
        public long UserId { get; private set; }
        public bool IsDeleted { get; private set; }
        public Appointment.Models.Appointment Appointment { get; private set; }
        public Patient Patient { get; private set; }

        private PatientMovement()
        {
        }

        /// <summary>
        /// Each call gets a fresh Guid and the current local time, so two movements built from
        /// equal arguments still differ; IsDeleted starts false.
        /// </summary>
        public PatientMovement(PatientPresenceState state, long userId, Appointment.Models.Appointment appointment, Patient patient)
        {
            Pk = Guid.NewGuid();
            State = state;
            StartDate = DateTime.Now;
            UserId = userId;
            Appointment = appointment;
            Patient = patient;
        }
    }
}
