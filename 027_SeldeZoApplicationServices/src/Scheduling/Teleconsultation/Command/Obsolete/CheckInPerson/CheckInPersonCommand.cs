/*
 * Immutable MediatR request that names the person to check in and the user id stored as
 * InsertUser. Its handler passes both to the waiting-rooms service.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckInPerson
{
    public class CheckInPersonCommand : IRequest<ServiceResponse>
    {
        public CheckInPersonCommand(
            int personId,
            long insertUser
        )
        {
            PersonId = personId;
            InsertUser = insertUser;
        }

        public int PersonId { get; }
        public long InsertUser { get; }
    }
}
