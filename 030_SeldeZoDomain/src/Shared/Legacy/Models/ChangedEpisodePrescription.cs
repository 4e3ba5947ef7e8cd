/*
 * Identifies a patient episode whose prescription changed, with its clinical episode type and
 * nursing prescription domain.
 */
using System;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class ChangedEpisodePrescription
    {
        public Guid PatientId { get; set; }

        public Guid PkEpisode { get; set; }

        /// <summary>
        /// These two are public fields, not properties like the keys above.
        /// </summary>
        public ClinicalEpisodeType ClinicalEpisodeType;

        public NursingPrescriptionDomain NursingPrescriptionDomain;
    }
}
