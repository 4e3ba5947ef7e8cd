/*
 * Carries the id of a station property to delete and the requesting user's id to a MediatR
 * handler, which returns either success or an error code.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveStationProperty
{
    public class RemoveStationPropertyCommand : IRequest<ServiceResponseWithVoidOrError<RemoveStationPropertyCommandErrorCode>>
    {
        public RemoveStationPropertyCommand(int id, long userId)
        {
            Id = id;
            UserId = userId;
        }

        public int Id { get; }
        public long UserId { get; set; }
    }
}
