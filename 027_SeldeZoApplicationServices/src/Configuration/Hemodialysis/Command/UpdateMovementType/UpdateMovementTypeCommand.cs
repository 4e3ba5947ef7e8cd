/*
 * Carries a movement type id, the alternative name to store for it, and the requesting user's id
 * to a MediatR handler that returns success or an error code.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateMovementType
{
    public class UpdateMovementTypeCommand : IRequest<ServiceResponseWithVoidOrError<UpdateMovementTypeCommandErrorCode>>
    {
        public UpdateMovementTypeCommand(int id, string alternativeName, long userId)
        {
            Id = id;
            AlternativeName = alternativeName;
            UserId = userId;
        }

        public int Id { get; }
        public string AlternativeName { get; }
        public long UserId { get; set; }
    }
}
