/*
 * Immutable MediatR request carrying a person id and the inserting user's id; its handler answers
 * with success and no value, or with errors typed by CheckOutPersonCommandErrorCode.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckOutPerson
{
  public class CheckOutPersonCommand : IRequest<ServiceResponseWithVoidOrError<CheckOutPersonCommandErrorCode>>
  {
    public CheckOutPersonCommand(int personId, long insertUser)
    {
      PersonId = personId;
      InsertUser = insertUser;
    }

    public int PersonId { get; }
    public long InsertUser { get; }
  }
}
