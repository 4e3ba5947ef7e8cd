/*
 * Holds one movement-type entry for a day-care episode, with the user who created it, observations
 * and one linked info record.
 */
namespace SeldeZo.Database.Entities.M1Patient
{
    public partial class DayCareEpisodeMovementTypeHistory
    {
        public int Id { get; set; }
        public System.Guid DayCareEpisodePk { get; set; }
        public int DayCareMovementTypeId { get; set; }
        public long CreateUser { get; set; }
        public string Observations { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Virtual, so a derived type can override this accessor.
        /// </summary>
        public virtual DayCareEpisodeMovementTypeHistoryInfo DayCareEpisodeMovementTypeHistoryInfo { get; set; }
    }
}
