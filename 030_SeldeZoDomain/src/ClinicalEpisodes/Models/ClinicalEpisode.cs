/*
 * Clinical episode for a patient within an organization, optionally tied to an appointment, that
 * carries its billing details. The private constructor means instances come from `Load`, which
 * copies the given values without checking them.
 */
using System;

namespace SeldeZo.Domain.ClinicalEpisodes.Models
{
    public class ClinicalEpisode
    {
        public Guid Pk { get; private set; }
        public int PatientId { get; private set; }
        public int OrganizationId { get; private set; }
        public long? AppointmentId { get; private set; }

        public ClinicalEpisodeBilling ClinicalEpisodeBilling { get; private set; }


        private ClinicalEpisode()
        {
        }


        /// <summary>
        /// Passes every argument straight through. A null `clinicalEpisodeBilling` or
        /// `appointmentId` is stored as null.
        /// </summary>
        public static ClinicalEpisode Load(long? appointmentId, Guid pk, int patientId, int organizationId, ClinicalEpisodeBilling clinicalEpisodeBilling)
        {
            return new()
            {
                AppointmentId = appointmentId,
                Pk = pk,
                PatientId = patientId,
                OrganizationId = organizationId,
                ClinicalEpisodeBilling = clinicalEpisodeBilling
            };
        }
    }
}
