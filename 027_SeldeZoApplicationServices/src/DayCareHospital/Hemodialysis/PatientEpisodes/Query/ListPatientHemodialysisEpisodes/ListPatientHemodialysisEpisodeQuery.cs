/*
 * Defines the request for one patient's hemodialysis episodes and the row shape each episode is
 * mapped into. The handler fills DayCareHemodialiseEpisode by column alias, one row per episode,
 * and the ShowDeletedEpisode flag decides whether cancelled episodes are returned.
 */
using System;
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListPatientHemodialysisEpisodes
{
    public class DayCareHemodialiseEpisode
    {
        public Guid Pk { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int ResponsibleDoctorId { get; set; }
        public string DayCareMovementType { get; set; }
        public string Observations { get; set; }
        /// <summary>
        /// Read from the episode's deleted flag. True marks a cancelled episode, which appears only
        /// when ShowDeletedEpisode was set.
        /// </summary>
        public bool Canceled { get; set; }
        public int OrganizationId { get; set; }
    }

    public class ListPatientHemodialysisEpisodesQuery : IRequest<ServiceResponseWithSuccess<List<DayCareHemodialiseEpisode>>>
    {
        public ListPatientHemodialysisEpisodesQuery(Guid pkPatient, bool showDeletedEpisode, long userId)
        {
            PkPatient = pkPatient;
            ShowDeletedEpisode = showDeletedEpisode;
            UserId = userId;
        }

        public Guid PkPatient { get; }
        public bool ShowDeletedEpisode { get; }
        public long UserId { get; set; }
    }
}
