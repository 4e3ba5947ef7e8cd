/*
 * Carries the id of a station type to delete and the requesting user's id to a MediatR handler,
 * which returns either success or an error code.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveStationType
{
    public class RemoveStationTypeCommand : IRequest<ServiceResponseWithVoidOrError<RemoveStationTypeCommandErrorCode>>
    {
        public RemoveStationTypeCommand(int id, long userId)
        {
            Id = id;
            UserId = userId;
        }

        public int Id { get; }
        public long UserId { get; set; }
    }
}
