/*
 * Creates a station property for an organization after a fixed sequence of checks, each ending the
 * request with its own error code and a logged warning. The user must have access to the
 * organization, the name must be non-blank and no longer than 150 characters, and no station
 * property in that organization may already use the name. When all pass, the entity is added
 * through the repository, the unit of work is committed and the Id of the object Add returned is
 * sent back.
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

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddStationProperty
{
    public class AddStationPropertyCommandHandler : IRequestHandler<AddStationPropertyCommand, ServiceResponseWithSuccessOrError<int, AddStationPropertyCommandErrorCode>>
    {
        private readonly IStationPropertyRepository stationPropertyRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<AddStationPropertyCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public AddStationPropertyCommandHandler(
            IStationPropertyRepository stationPropertyRepository,
            ILogger<AddStationPropertyCommandHandler> logger,
            IUnitOfWork unitOfWork,
            IUserPermissionService userPermissionService)
        {
            this.stationPropertyRepository = stationPropertyRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Handles the add request
        /// </summary>
        /// <param name="request">Add request parameters</param>
        /// <param name="cancellationToken">Cancellation token</param>
        public async Task<ServiceResponseWithSuccessOrError<int, AddStationPropertyCommandErrorCode>> Handle(AddStationPropertyCommand request, CancellationToken cancellationToken)
        {
            // Check if user has access to the organization
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                // Access is tested first, so a user without access gets invalid_organization even
                // if the name would also fail.
                logger.LogWarning("The user {UserId} doesn't have access to organization {OrganizationId}", request.UserId, request.OrganizationId);
                return ServiceResponseWithSuccessOrError<int, AddStationPropertyCommandErrorCode>.Error(new ServiceErrorDetail<AddStationPropertyCommandErrorCode>(AddStationPropertyCommandErrorCode.invalid_organization));
            }

            // Check if name is null, empty or over 150 characters
            if (string.IsNullOrWhiteSpace(request.Name) || request.Name.Length > 150)
            {
                // Example: a name of only spaces, or one of 151 characters, returns invalid_name;
                // exactly 150 non-blank characters is accepted.
                logger.LogWarning("Name is null, empty, or longer than 150 characters");
                return ServiceResponseWithSuccessOrError<int, AddStationPropertyCommandErrorCode>.Error(new ServiceErrorDetail<AddStationPropertyCommandErrorCode>(AddStationPropertyCommandErrorCode.invalid_name));
            }

            // Check if name is already used in the organization
            var stationProperty = await stationPropertyRepository.GetbyNameInOrganizationAsync(request.Name, request.OrganizationId);

            // A non-null result means the name is taken in this organization; the request stops
            // before anything is passed to the repository.
            if (stationProperty != null)
            {
                logger.LogWarning("Name {Name} is already being used in this organization", request.Name);
                return ServiceResponseWithSuccessOrError<int, AddStationPropertyCommandErrorCode>.Error(new ServiceErrorDetail<AddStationPropertyCommandErrorCode>(AddStationPropertyCommandErrorCode.name_already_exists));
            }

            // Add the new station property
            StationProperty newStationProperty = new StationProperty(request.Name, request.OrganizationId);
            // The Id returned at the end comes from the object Add returns, captured here as
            // result, rather than from newStationProperty.
            var result = stationPropertyRepository.Add(newStationProperty);

            // Save changes to database
            await unitOfWork.CommitAsync();
            logger.LogInformation("Configuration hemodialysis station property was added");

            // result.Id is read only after CommitAsync has completed.
            return ServiceResponseWithSuccessOrError<int, AddStationPropertyCommandErrorCode>.Success(result.Id);
        }
    }
}
