/*
 * Renames an existing room type after four checks: it must exist, the user must be able to access
 * its organization, the new name must be valid, and no room type in that organization may already
 * carry the name. The organization for both the access check and the uniqueness check is read from
 * the loaded room type, so the lookup runs first. A failed check logs a warning and returns an
 * error code. On success, the entity is updated through the repository and the unit of work
 * committed.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateRoomType
{
    public class UpdateRoomTypeCommandHandler : IRequestHandler<UpdateRoomTypeCommand, ServiceResponseWithVoidOrError<UpdateRoomTypeCommandErrorCode>>
    {
        private readonly IRoomTypeRepository roomTypeRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<UpdateRoomTypeCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public UpdateRoomTypeCommandHandler(
            IRoomTypeRepository roomTypeRepository,
            ILogger<UpdateRoomTypeCommandHandler> logger,
            IUnitOfWork unitOfWork,
            IUserPermissionService userPermissionService
            )
        {
            this.roomTypeRepository = roomTypeRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }
        /// <summary>
        /// Returns Success with no value, or Error with one detail. A missing room type and a
        /// denied organization both give invalid_room_type.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<UpdateRoomTypeCommandErrorCode>> Handle(UpdateRoomTypeCommand request, CancellationToken cancellationToken)
        {
            var roomType = await roomTypeRepository.GetAsync(request.Id);

            //the room type doesn't exist
            if (roomType == null)
            {
                logger.LogWarning($"Couldn't update room type because room type with {{Id}} doesn't exist", request.Id);
                return ServiceResponseWithVoidOrError<UpdateRoomTypeCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateRoomTypeCommandErrorCode>(UpdateRoomTypeCommandErrorCode.invalid_room_type) });
            }

            //the user doesn't has access
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, roomType.OrganizationId))
            {
                logger.LogWarning($"The user {{UserId}} doesn't have access to organization {{OrganizationId}}", request.UserId, roomType.OrganizationId);
                return ServiceResponseWithVoidOrError<UpdateRoomTypeCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateRoomTypeCommandErrorCode>(UpdateRoomTypeCommandErrorCode.invalid_room_type) });
            }

            //name should not be null or empty
            if (string.IsNullOrWhiteSpace(request.Name) || request.Name.Length > 150)
            {
                // Whitespace-only names fail just as null or empty ones do. The longest accepted
                // name is 150 characters, so one of 151 fails.
                logger.LogWarning("Room type Name is null, empty, or longer than 150 characters");
                return ServiceResponseWithVoidOrError<UpdateRoomTypeCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateRoomTypeCommandErrorCode>(UpdateRoomTypeCommandErrorCode.invalid_name) });
            }

            //the room type name is already in use
            if (await roomTypeRepository.GetbyNameInOrganizationAsync(request.Name, roomType.OrganizationId) != null)
            {
                // Any non-null match for this name in the organization rejects the request with
                // name_already_exists.
                logger.LogWarning($"Room type with name {{Name}} is already being used in this organization", request.Name);
                return ServiceResponseWithVoidOrError<UpdateRoomTypeCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateRoomTypeCommandErrorCode>(UpdateRoomTypeCommandErrorCode.name_already_exists) });
            }

            //Update
            roomType.Name = request.Name;
            // The new name is assigned before UpdateAsync, so the repository receives the renamed
            // entity; CommitAsync then saves it through the unit of work.
            await roomTypeRepository.UpdateAsync(roomType);
            await unitOfWork.CommitAsync();

            logger.LogInformation($"Room type {{RoomTypeId}} name was updated ", request.Id);
            return ServiceResponseWithVoidOrError<UpdateRoomTypeCommandErrorCode>.Success();
        }
    }
}
