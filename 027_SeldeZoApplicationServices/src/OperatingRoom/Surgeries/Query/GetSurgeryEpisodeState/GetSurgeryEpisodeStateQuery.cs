/*
 * Carries an immutable MediatR request for the scheduling, authorization and consent flags of one
 * episode, with the user id passed on to the lookup.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.GetSurgeryEpisodeState
{
    public class GetSurgeryEpisodeStateQuery : IRequest<ServiceResponse<SurgeryEpisodeState>>
    {
        public GetSurgeryEpisodeStateQuery(int episodeId, long insertUser)
        {
            EpisodeId = episodeId;
            InsertUser = insertUser;
        }

        public int EpisodeId { get; }
        public long InsertUser { get; }
    }
}
