/*
 * Holds a patient triage note with its date and the user who recorded it. Instances come from
 * Create, and Cancel marks the triage deleted instead of removing it. Teleconsultation copies this
 * triage's Id and raises its own priority when one is attached.
 */
using SeldeZo.Domain.Apps.Models;
using System;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationPatientTriage
    {
        private TeleconsultationPatientTriage(DateTime date, string observations, AppUser appUser)
        {
            Observations = observations;
            Date = date;
            AppUser = appUser;
        }

        private TeleconsultationPatientTriage()
        {
        }

        public static TeleconsultationPatientTriage Create(DateTime date, string observations, AppUser appUser)
        {
            return new TeleconsultationPatientTriage(date, observations, appUser);
        }


        public int Id { get; private set; }

        public string Observations { get; private set; }
        public DateTime Date { get; private set; }
        public bool IsDeleted { get; private set; }
        public int AppUserId { get; private set; }
        public AppUser AppUser { get; private set; }


        /// <summary>
        /// Soft delete: the row stays and only the flag changes.
        /// </summary>
        public void Cancel()
        {
            IsDeleted = true;
        }
    }
}
