/*
 * Carries the episode key and acting user id for a MediatR request that cancels a hemodialysis
 * episode; both are public mutable fields assigned by the constructor.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.CancelHemodialysisEpisode
{
    public class CancelHemodialysisEpisodeCommand : IRequest<ServiceResponseWithVoidOrError<CancelHemodialysisEpisodeCommandErrorCode>>
    {
        public Guid PkHemodialysisEpisode;
        public long UserId;

        public CancelHemodialysisEpisodeCommand(Guid pkHemodialysisEpisode, long userId)
        {
            PkHemodialysisEpisode = pkHemodialysisEpisode;
            UserId = userId;
        }
    }
}
