/*
 * Models a patient appointment and its pre-attendance state. Within this class, presence state
 * changes only through the three Set methods. Admission stamps the entry time, while missed and
 * gave-up store a reason text and a constant reason key. None of them checks the current state, so
 * calling them in any order overwrites earlier values.
 */
using System;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Shared.Models.Helpers;

namespace SeldeZo.Domain.Scheduling.Appointment.Models
{
    public class Appointment
    {
        public long Id { get; private set; }
        public int PatientId { get; private set; }
        public Period Period { get; private set; }
        public string Observations { get; private set; }
        public Guid? PkPatientHealthPlan { get; private set; }

        /* Getting admitted (Pre-attendance in hospital) */
        public PatientPresenceState PatientPresenceState { get; private set; }
        public DateTime CurrentLocalEntryTime { get; private set; }
        public int? PkReasonMissingPatient { get; private set; }
        public string MissedReason { get; private set; }
        public DateTime? GaveUpHour { get; private set; }
        public int? PkReasonGaveUpPatient { get; private set; }
        public Guid Pk { get; private set; }
        public ContactType ContactType { get; set; }

        public Organization Organization { get; private set; }

        // Aggregates:
        public Guid PkScheduleOwner { get; set; }
        public ScheduleOwner ScheduleOwner { get; set; }

        private Appointment()
        {
        }

        public void SetAdmission()
        {
            PatientPresenceState = PatientPresenceState.Arrived;
            // DateTime.Now is the machine's local time, as the property name says; no UTC
            // conversion is made.
            CurrentLocalEntryTime = DateTime.Now;
        }

        public void SetMissed(string missedReason)
        {
            PatientPresenceState = PatientPresenceState.Missed;
            PkReasonMissingPatient = 1;
            MissedReason = missedReason;
        }

        public void SetGaveUp(string missedReason)
        {
            PatientPresenceState = PatientPresenceState.GaveUp;
            PkReasonGaveUpPatient = 3;
            // The text goes into the same MissedReason field that SetMissed writes, and
            // PkReasonMissingPatient is not cleared. After both calls, both reason keys are set
            // and the text is the last one given.
            MissedReason = missedReason;
            GaveUpHour = DateTime.Now;
        }
    }   
}
