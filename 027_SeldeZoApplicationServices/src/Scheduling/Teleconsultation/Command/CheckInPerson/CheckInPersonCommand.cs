/*
 * A MediatR request to check in one person by id, with the acting user's id; it is answered with
 * success or a CheckInPersonCommandErrorCode error.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckInPerson
{
    public class CheckInPersonCommand : IRequest<ServiceResponseWithVoidOrError<CheckInPersonCommandErrorCode>>
    {
        public CheckInPersonCommand(int personId, long insertUser)
        {
            PersonId = personId;
            InsertUser = insertUser;
        }

        public int PersonId { get; }
        public long InsertUser { get; }
    }
}
