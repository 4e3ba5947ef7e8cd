/*
 * Groups the two parts of the episode contact reply: the contact people and the transporter
 * details. The handler fills each part from its own query, so either can be empty or null
 * independently.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using System;
using System.Collections.Generic;

#nullable disable annotations
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListEpisodeContactsPerson
{
    public class EpisodeContactsPerson
    {
        public List<EpisodeContactPerson> episodeContacts { get; set; }
        public EpisodeTransportationData transportationData { get; set; }
    }

    public class EpisodeTransportationData
    {
        public Guid PkClinicalEpisode { get; set; }
        public string TransporterName { get; set; }
        public string TransporterEmail { get; set; }
        public string TransporterPhone { get; set; }
    }
}
