/*
 * Carries an immutable MediatR request for the clinical consumptions of one surgery episode,
 * answered with a SurgeryClinicalConsumption list. InsertUser goes to the legacy lookup with the
 * episode id.
 */
using API.Services.Responses;
using SeldeZo.Domain.OperatingRoom.Models;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryConsumptions
{
    public class ListSurgeryConsumptionsQuery : IRequest<ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalConsumption>>>
    {
        public ListSurgeryConsumptionsQuery(int episodeId, long insertUser)
        {
            EpisodeId = episodeId;
            InsertUser = insertUser;
        }

        public int EpisodeId { get; }
        public long InsertUser { get; }
    }
}
