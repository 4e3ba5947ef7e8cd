/*
 * Creates a station type for an organization. After confirming the user may access the
 * organization, it looks for an existing station type with the same name there and rejects the
 * request with name_already_exists if one is found. Otherwise it adds the entity, commits the unit
 * of work and returns the Id of the object Add handed back.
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

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddStationType
{
    public class AddStationTypeCommandHandler : IRequestHandler<AddStationTypeCommand, ServiceResponseWithSuccessOrError<int, AddStationTypeCommandErrorCode>>
    {
        private readonly IStationTypeRepository stationTypeRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<AddStationTypeCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public AddStationTypeCommandHandler(
            IStationTypeRepository stationTypeRepository,
            ILogger<AddStationTypeCommandHandler> logger,
            IUnitOfWork unitOfWork,
            IUserPermissionService userPermissionService)
        {
            this.stationTypeRepository = stationTypeRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Handles the add request
        /// </summary>
        /// <param name="request">addd request parameters</param>
        /// <param name="cancellationToken">Cancellation token</param>
        public async Task<ServiceResponseWithSuccessOrError<int, AddStationTypeCommandErrorCode>> Handle(AddStationTypeCommand request, CancellationToken cancellationToken)
        {
            // Check if user has access to the organization
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                // If access fails, the name lookup below never runs, so none of the organization's
                // station types are queried for that user.
                logger.LogWarning("The user {UserId} doesn't have access to organization {OrganizationId}", request.UserId, request.OrganizationId);
                return ServiceResponseWithSuccessOrError<int, AddStationTypeCommandErrorCode>.Error(new ServiceErrorDetail<AddStationTypeCommandErrorCode>(AddStationTypeCommandErrorCode.invalid_organization));
            }

            // Check if name is already used in the organization
            var stationType = await stationTypeRepository.GetbyNameInOrganization(request.Name, request.OrganizationId);

            // A non-null result means the name is already in use in this organization, whatever
            // that station type's other data; the request ends here with nothing passed to the
            // repository.
            if (stationType != null)
            {
                logger.LogWarning("Name {Name} is already being used in this organization", request.Name);
                return ServiceResponseWithSuccessOrError<int, AddStationTypeCommandErrorCode>.Error(new ServiceErrorDetail<AddStationTypeCommandErrorCode>(AddStationTypeCommandErrorCode.name_already_exists));
            }

            // Add the new station type
            StationType newStationType = new StationType(request.Name, request.OrganizationId);
            // result is the object Add returns; its Id is what the caller receives on success.
            var result = stationTypeRepository.Add(newStationType);

            // Save changes to database
            await unitOfWork.CommitAsync();
            // Logged only after CommitAsync completes, so the message always follows a finished
            // commit.
            logger.LogInformation("Configuration hemodialysis station type was added");

            // result.Id is read after the commit, not before it.
            return ServiceResponseWithSuccessOrError<int, AddStationTypeCommandErrorCode>.Success(result.Id);
        }
    }
}
