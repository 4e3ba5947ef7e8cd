/*
 * A row keyed by a Guid that ties a patient to a start date and organization, with a reference to
 * one billing row.
 */
using System;

namespace SeldeZo.Database.Entities.M1Patient
{
    public class ClinicalEpisode
    {
        public Guid Pk { get; set; }
        public bool M1SysDeleted { get; set; }

        public int PkPatient { get; set; }
        /// <summary>
        /// Null when the episode has no appointment.
        /// </summary>
        public long? PkAppointment { get; set; }
        public DateTime StartDate { get; set; }
        public int OrganizationId { get; set; }


        public ClinicalEpisodeBilling ClinicalEpisodeBilling { get; set; }
    }
}
