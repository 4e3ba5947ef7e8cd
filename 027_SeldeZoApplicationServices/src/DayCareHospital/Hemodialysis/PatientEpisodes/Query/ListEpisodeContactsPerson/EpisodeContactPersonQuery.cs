/*
 * Requests the contacts and transportation data of one episode for a user. Both values are
 * read-only after construction, and the handler answers with EpisodeContactsPerson or an
 * EpisodeContactPersonQueryErrorCode error.
 */
using System;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListEpisodeContactsPerson;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;

#nullable disable annotations
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListEpisodeContactsPerson
{
    public class EpisodeContactPersonQuery : IRequest<ServiceResponseWithSuccessOrError<EpisodeContactsPerson, EpisodeContactPersonQueryErrorCode>>
    {
        public Guid PkEpisode { get; }
        public long UserId { get; }

        public EpisodeContactPersonQuery(Guid pkEpisode, long userId)
        {
            PkEpisode = pkEpisode;
            UserId = userId;
        }
    }    
}
