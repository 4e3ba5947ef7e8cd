/*
 * MediatR request that identifies a clinical episode by its Guid key and expects either an
 * EpisodePaymentState or typed error codes back.
 */
using System;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEpisodePaymentState
{
    public class GetEpisodePaymentStateQuery : IRequest<ServiceResponseWithSuccessOrError<EpisodePaymentState, GetEpisodePaymentStateQueryErrorCode>>
    {
        public Guid PkEpisode { get; }

        public GetEpisodePaymentStateQuery(Guid pkEpisode)
        {
            PkEpisode = pkEpisode;
        }
    }
}
