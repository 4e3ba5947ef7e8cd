/*
 * MediatR request carrying one episode id, answered with a ServiceResponse wrapping an
 * EpisodePaymentState; the id is fixed at construction.
 */
using System;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEpisodePaymentState
{
    public class GetEpisodePaymentStateQuery : IRequest<ServiceResponse<EpisodePaymentState>>
    {
        public Guid EpisodeId { get; }

        public GetEpisodePaymentStateQuery(Guid episodeId)
        {
            EpisodeId = episodeId;
        }
    }
}
