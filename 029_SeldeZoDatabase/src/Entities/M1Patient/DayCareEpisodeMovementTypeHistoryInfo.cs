/*
 * Holds the dated details attached to one movement-type history entry, keyed by that entry's id.
 */
using System;

namespace SeldeZo.Database.Entities.M1Patient
{
    public class DayCareEpisodeMovementTypeHistoryInfo
    {
        /// <summary>
        /// Takes the Id of the owning DayCareEpisodeMovementTypeHistory, so the two form a
        /// one-to-one pair.
        /// </summary>
        public int DayCareEpisodeMovementTypeHistoryId { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? TreatmentStartDate { get; set; }
        public string OrganizationName { get; set; }
        public DateTime? LastTreatmentSession { get; set; }
        public DateTime? InpatientEpisodeStartDate { get; set; }
        public DateTime? TransplantDate { get; set; }
        public DateTime? InpatientEpisodeDischargeDate { get; set; }
        public DateTime? ExpectedReturnDate { get; set; }

        /// <summary>
        /// Points back to the owning history entry, so each side can reach the other.
        /// </summary>
        public virtual DayCareEpisodeMovementTypeHistory DayCareEpisodeMovementTypeHistory { get; set; }
    }
}
