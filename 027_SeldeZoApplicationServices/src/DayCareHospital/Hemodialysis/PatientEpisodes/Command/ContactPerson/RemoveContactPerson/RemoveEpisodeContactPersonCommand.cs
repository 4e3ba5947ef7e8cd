/*
 * Carries the contact person id and acting user id for a MediatR request that removes one contact
 * person from an episode; both are public mutable fields.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ContactPerson.RemoveContactPerson
{
    public class RemoveEpisodeContactPersonCommand : IRequest<ServiceResponseWithVoidOrError<RemoveEpisodeContactPersonCommandErrorCode>>
    {
        public int EpisodeContactPersonId;
        public long UserId;

        public RemoveEpisodeContactPersonCommand(int episodeContactPersonId, long userId)
        {
            EpisodeContactPersonId = episodeContactPersonId;
            UserId = userId;
        }
    }
}
