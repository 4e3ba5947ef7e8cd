/*
 * Sets the alternative name of an existing movement type after confirming that the record exists
 * and that the user can access its organization. The organization comes from the loaded record, so
 * the lookup must come before the permission check. A failed validation logs a warning and returns
 * an error code. On success, the changed entity is passed to the repository's UpdateAsync, and
 * then the unit of work is committed.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateMovementType
{
    public class UpdateMovementTypeCommandHandler : IRequestHandler<UpdateMovementTypeCommand, ServiceResponseWithVoidOrError<UpdateMovementTypeCommandErrorCode>>
    {
        private readonly IMovementTypeRepository hemodialysisRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<UpdateMovementTypeCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public UpdateMovementTypeCommandHandler(
            IMovementTypeRepository hemodialysisRepository,
            ILogger<UpdateMovementTypeCommandHandler> logger,
            IUnitOfWork unitOfWork,
            IUserPermissionService userPermissionService
            )
        {
            this.hemodialysisRepository = hemodialysisRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }
        /// <summary>
        /// An unknown id and a denied organization both return invalid_organization_movement_type.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<UpdateMovementTypeCommandErrorCode>> Handle(UpdateMovementTypeCommand request, CancellationToken cancellationToken)
        {
            // GetById yields null when no movement type has this id, and the check below handles
            // that null as a missing record.
            var existingMovementType = await hemodialysisRepository.GetById(request.Id);

            //the organization movement type doesn't exist
            if (existingMovementType == null)
            {
                logger.LogWarning($"Couldn't update movement type because organization movement type {{Id}} doesn't exist", request.Id);
                return ServiceResponseWithVoidOrError<UpdateMovementTypeCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateMovementTypeCommandErrorCode>(UpdateMovementTypeCommandErrorCode.invalid_organization_movement_type) });
            }

            //the user doesn't has access
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, existingMovementType.OrganizationId))
            {
                logger.LogWarning($"Couldn't update movement type because user doesn't have access rights to organization {{Id}}", existingMovementType.OrganizationId);
                return ServiceResponseWithVoidOrError<UpdateMovementTypeCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateMovementTypeCommandErrorCode>(UpdateMovementTypeCommandErrorCode.invalid_organization_movement_type) });
            }

            // Alternative name should not be longer than 150 characters
            if (request.AlternativeName != null && request.AlternativeName.Length > 150)
            {
                // A null AlternativeName passes this check and is stored as null. A string of 150
                // characters passes and one of 151 fails.
                logger.LogWarning("Alternative name is longer than 150 characters", request.Id);
                return ServiceResponseWithVoidOrError<UpdateMovementTypeCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateMovementTypeCommandErrorCode>(UpdateMovementTypeCommandErrorCode.invalid_alternative_name) });
            }

            // Update
            existingMovementType.AlternativeName = request.AlternativeName;
            // UpdateAsync receives the entity with the new alternative name already set, and
            // CommitAsync then saves it through the unit of work.
            await hemodialysisRepository.UpdateAsync(existingMovementType);
            await unitOfWork.CommitAsync();

            logger.LogInformation($"Configuration hemodialysis Alternative Name for organization movement type {{Id}} was updated ", request.Id);
            return ServiceResponseWithVoidOrError<UpdateMovementTypeCommandErrorCode>.Success();
        }
    }
}
