/*
 * Creates a room type for an organization after three checks, each of which stops the request with
 * its own error code and a logged warning. The user must have access to the organization, the name
 * must be non-blank and at most 150 characters, and no room type in that organization may already
 * carry the name. Only when all three pass does it add the entity through the repository, commit
 * the unit of work and return the new Id.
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

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddRoomType
{
    public class AddRoomTypeCommandHandler : IRequestHandler<AddRoomTypeCommand, ServiceResponseWithSuccessOrError<int, AddRoomTypeCommandErrorCode>>
    {
        private readonly IRoomTypeRepository roomTypeRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<AddRoomTypeCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public AddRoomTypeCommandHandler(
            IRoomTypeRepository roomTypeRepository,
            ILogger<AddRoomTypeCommandHandler> logger,
            IUnitOfWork unitOfWork,
            IUserPermissionService userPermissionService)
        {
            this.roomTypeRepository = roomTypeRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Handles the add request
        /// </summary>
        /// <param name="request">Add request parameters</param>
        /// <param name="cancellationToken">Cancellation token</param>
        public async Task<ServiceResponseWithSuccessOrError<int, AddRoomTypeCommandErrorCode>> Handle(AddRoomTypeCommand request, CancellationToken cancellationToken)
        {
            // Check if user has access to the organization
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                // Access is checked before the name, so a user without access gets
                // invalid_organization even when the name is also invalid.
                logger.LogWarning("The user {UserId} doesn't have access to organization {OrganizationId}", request.UserId, request.OrganizationId);
                return ServiceResponseWithSuccessOrError<int, AddRoomTypeCommandErrorCode>.Error(new ServiceErrorDetail<AddRoomTypeCommandErrorCode>(AddRoomTypeCommandErrorCode.invalid_organization));
            }

            // Check if name is null, empty or over 150 characters
            if (string.IsNullOrWhiteSpace(request.Name) || request.Name.Length > 150)
            {
                // Example: null, "" and "   " all fail the whitespace test; a 150-character name
                // passes and a 151-character one fails.
                logger.LogWarning("Name is null, empty, or longer than 150 characters");
                return ServiceResponseWithSuccessOrError<int, AddRoomTypeCommandErrorCode>.Error(new ServiceErrorDetail<AddRoomTypeCommandErrorCode>(AddRoomTypeCommandErrorCode.invalid_name));
            }

            // Check if name is already used in the organization
            var roomType = await roomTypeRepository.GetbyNameInOrganizationAsync(request.Name, request.OrganizationId);

            // Any room type found under this name in the same organization blocks the add, and the
            // request ends before anything is passed to the repository.
            if (roomType != null)
            {
                logger.LogWarning("Name {Name} is already being used in this organization", request.Name);
                return ServiceResponseWithSuccessOrError<int, AddRoomTypeCommandErrorCode>.Error(new ServiceErrorDetail<AddRoomTypeCommandErrorCode>(AddRoomTypeCommandErrorCode.name_already_exists));
            }

            // Add the new room type
            RoomType newRoomType = new RoomType(request.Name, request.OrganizationId);
            // The Id returned at the end is read from this same newRoomType instance after the
            // commit, not from a value returned by Add.
            roomTypeRepository.Add(newRoomType);

            // Save changes to database
            await unitOfWork.CommitAsync();
            // The success message is logged only after CommitAsync has completed.
            logger.LogInformation("Configuration hemodialysis room type was added");

            return ServiceResponseWithSuccessOrError<int, AddRoomTypeCommandErrorCode>.Success(newRoomType.Id);
        }
    }
}
