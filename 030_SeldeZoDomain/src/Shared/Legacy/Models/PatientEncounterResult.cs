/*
 * Pairs an episode's Guid key with an integer encounter id, both freely settable.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class PatientEncounterResult
    {
        public Guid PkEpisode { get; set; }

        public int EncounterId { get; set; }
    }
}
