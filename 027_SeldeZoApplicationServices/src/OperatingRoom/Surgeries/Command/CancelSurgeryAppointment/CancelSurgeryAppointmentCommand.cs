/*
 * Carries the request to cancel the surgery appointment of one surgical episode, identified by its
 * episode id, together with the id of the acting user.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.CancelSurgeryAppointment
{
    public class CancelSurgeryAppointmentCommand : IRequest<ServiceResponse>
    {
        public CancelSurgeryAppointmentCommand(int episodeId, long insertUser)
        {
            EpisodeId = episodeId;
            InsertUser = insertUser;
        }

        public int EpisodeId { get; }

        public long InsertUser { get; }
    }
}
