/*
 * Carries an immutable MediatR request for the clinical procedures of one surgery episode,
 * answered with a SurgeryClinicalProcedure list. InsertUser goes to the legacy lookup with the
 * episode id.
 */
using API.Services.Responses;
using SeldeZo.Domain.OperatingRoom.Models;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryClinicalProcedures
{
    public class ListSurgeryClinicalProceduresQuery : IRequest<ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalProcedure>>>
    {
        public ListSurgeryClinicalProceduresQuery(int episodeId, long insertUser)
        {
            EpisodeId = episodeId;
            InsertUser = insertUser;
        }

        public int EpisodeId { get; }
        public long InsertUser { get; }
    }
}
