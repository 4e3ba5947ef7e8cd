/*
 * Asks for an episode's treatment and external information on behalf of a user. The handler checks
 * the user's access to the episode's organization before reading, and answers with
 * EpisodeTreatmentInformation or an error code.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using System;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.EpisodeTreatmentInformation
{
    public class EpisodePatientExternalInformationQuery : IRequest<ServiceResponseWithSuccessOrError<EpisodeTreatmentInformation, EpisodeTreatmentInformationQueryErrorCode>>
    {
        public Guid PkEpisode { get; }
        public long UserId { get; set; }

        public EpisodePatientExternalInformationQuery(Guid pkEpisode, long userId)
        {
            PkEpisode = pkEpisode;
            UserId = userId;
        }
    }
}
