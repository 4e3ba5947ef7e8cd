/*
 * Immutable MediatR request for a video access token for the given room, answered with a
 * CreatedToken.
 */
using MediatR;
using API.Services.Responses;
using API.Pagination;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateToken
{
    public class CreateTokenCommand : IRequest<ServiceResponseWithSuccess<CreatedToken>>
    {
        public CreateTokenCommand(string roomId)
        {
            RoomId = roomId;
        }
        public string RoomId { get; }
    }
}
