/*
 * MediatR request carrying a room type id and user id, answered with a response typed by
 * RemoveRoomTypeCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveRoomType
{
    public class RemoveRoomTypeCommand : IRequest<ServiceResponseWithVoidOrError<RemoveRoomTypeCommandErrorCode>>
    {
        public RemoveRoomTypeCommand(int id, long userId)
        {
            Id = id;
            UserId = userId;
        }

        public int Id { get; }
        /// <summary>
        /// Unlike Id, this can be reassigned after construction.
        /// </summary>
        public long UserId { get; set; }
    }
}
