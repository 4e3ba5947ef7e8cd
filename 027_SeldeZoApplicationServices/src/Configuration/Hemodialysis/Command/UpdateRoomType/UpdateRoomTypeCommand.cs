/*
 * Carries a request to rename one room type: the target id, the new name and the acting user. Its
 * MediatR response is either void success or UpdateRoomTypeCommandErrorCode errors.
 */
using MediatR;
using API.Services.Responses;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using API.UnitOfWork;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateRoomType
{
    public class UpdateRoomTypeCommand : IRequest<ServiceResponseWithVoidOrError<UpdateRoomTypeCommandErrorCode>>
    {
        public UpdateRoomTypeCommand(int id, string name, long userId)
        {
            Id = id;
            Name = name;
            UserId = userId;
        }

        public int Id { get; }
        public string Name { get; }

        /// <summary>
        /// Identifies the acting user. Unlike Id and Name, it can be reassigned after construction.
        /// </summary>
        public long UserId { get; set; }
    }
}
