/*
 * Extra data for a clinical episode, keyed by that episode's Guid, with a person number, a byte
 * type code and free-text observations; it declares no navigations.
 */
using System;

namespace SeldeZo.Database.Entities.M1Patient
{
    public class DayCareEpisode
    {
        /// <summary>
        /// Primary key
        /// </summary>
        public Guid PkClinicalEpisode { get; set; }

        public int PkPerson { get; set; }

        public byte PkDayCareEpisodeType { get; set; }

        /// <summary>
        /// Episode observations
        /// </summary>
        public string Observations { get; set; }
    }
}
