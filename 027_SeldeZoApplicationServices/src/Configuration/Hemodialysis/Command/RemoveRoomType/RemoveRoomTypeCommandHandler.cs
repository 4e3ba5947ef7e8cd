/*
 * Deletes a room type only if it exists, the requesting user has access to the room type's
 * organization, and no room still uses it. The room type is loaded first because the organization
 * for the access check comes from the stored entity. Any failed check logs a warning and returns
 * an error before Remove is called; otherwise the room type is removed, the unit of work is
 * committed and an empty success is returned.
 */
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using API.Services.Responses;
using System.Threading;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveRoomType
{
    public class RemoveRoomTypeCommandHandler : IRequestHandler<RemoveRoomTypeCommand, ServiceResponseWithVoidOrError<RemoveRoomTypeCommandErrorCode>>
    {
        /// <summary>
        /// Queried only for the rooms that reference the room type being removed.
        /// </summary>
        private readonly IRoomRepository roomRepository;
        private readonly IRoomTypeRepository roomTypeRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<RemoveRoomTypeCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public RemoveRoomTypeCommandHandler(
            IRoomTypeRepository roomTypeRepository,
            IRoomRepository roomRepository,
            ILogger<RemoveRoomTypeCommandHandler> logger,
            IUnitOfWork unitOfWork,
            IUserPermissionService userPermissionService
            )
        {
            this.roomTypeRepository = roomTypeRepository;
            this.roomRepository = roomRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Handles the remove request
        /// </summary>
        /// <param name="request">RemoveRoomType request parameters</param>
        /// <param name="cancellationToken">Cancellation token</param>
        public async Task<ServiceResponseWithVoidOrError<RemoveRoomTypeCommandErrorCode>> Handle(RemoveRoomTypeCommand request, CancellationToken cancellationToken)
        {
            // roomType.OrganizationId, read from this loaded entity, is the organization the
            // access check below tests, so this load has to come first.
            RoomType roomType = await roomTypeRepository.GetAsync(request.Id);

            // Check if room type is valid
            if (roomType == null)
            {
                logger.LogWarning("Couldn't remove room type because room type {Id} doesn't exist", request.Id);
                return ServiceResponseWithVoidOrError<RemoveRoomTypeCommandErrorCode>.Error(new ServiceErrorDetail<RemoveRoomTypeCommandErrorCode>(RemoveRoomTypeCommandErrorCode.invalid_room_type));
            }

            // Check if user has access to the organization
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, roomType.OrganizationId))
            {
                // A user without access gets invalid_room_type, the same code as a missing room
                // type, so the caller cannot tell the two apart.
                logger.LogWarning("The user {UserId} doesn't have access to organization {OrganizationId}", request.UserId, roomType.OrganizationId);
                return ServiceResponseWithVoidOrError<RemoveRoomTypeCommandErrorCode>.Error(new ServiceErrorDetail<RemoveRoomTypeCommandErrorCode>(RemoveRoomTypeCommandErrorCode.invalid_room_type));
            }

            // Check for rooms currently assigned to the room type
            var rooms = await roomRepository.GetByRoomTypeIdAsync(request.Id);
            // This fetches the matching rooms and counts them; for example, a count of 2 returns
            // rooms_still_assigned and leaves the room type in place, while 0 lets removal go
            // ahead.
            if (rooms.Count > 0)
            {
                logger.LogWarning("Couldn't remove room type {Id} because it's assigned to a room", request.Id);
                return ServiceResponseWithVoidOrError<RemoveRoomTypeCommandErrorCode>.Error(new ServiceErrorDetail<RemoveRoomTypeCommandErrorCode>(RemoveRoomTypeCommandErrorCode.rooms_still_assigned));
            }

            // Remove the room type
            roomTypeRepository.Remove(roomType);

            // Save changes to database
            await unitOfWork.CommitAsync();
            // Logged only after CommitAsync completes.
            logger.LogInformation("Configuration hemodialysis room type {RoomTypeId} was removed ", request.Id);

            return ServiceResponseWithVoidOrError<RemoveRoomTypeCommandErrorCode>.Success();
        }
    }
}
