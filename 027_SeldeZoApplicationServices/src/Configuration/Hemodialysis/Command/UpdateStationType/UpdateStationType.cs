/*
 * Renames a station type through a MediatR command and its handler. The handler loads the station
 * type by id and checks that the user may access that type's organization. It then rejects a name
 * already used by a station type in the same organization. Each failure logs a warning and returns
 * a single error code, without writing anything. On success it assigns the name, passes the entity
 * to the repository's Update and commits the unit of work. The only check applied to the name
 * itself is the uniqueness lookup.
 */
using MediatR;
using API.Services.Responses;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Domain.Shared.Common;
using System;
using System.Threading;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateStationType
{
    /// <summary>
    /// Request for renaming one station type; MediatR routes it to UpdateStationTypeCommandHandler.
    /// </summary>
    public class UpdateStationTypeCommand : IRequest<ServiceResponseWithVoidOrError<UpdateStationTypeCommandErrorCode>>
    {
        public UpdateStationTypeCommand(int id, string name, long userId)
        {
            Id = id;
            Name = name;
            UserId = userId;
        }
        public int Id { get; }
        public string Name { get;  }

        /// <summary>
        /// Acting user, matched against the station type's own organization when handled.
        /// </summary>
        public long UserId { get; set; }
    }

    public class UpdateStationTypeCommandHandler : IRequestHandler<UpdateStationTypeCommand, ServiceResponseWithVoidOrError<UpdateStationTypeCommandErrorCode>>
    {
        private readonly IStationTypeRepository stationTypeRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<UpdateStationTypeCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public UpdateStationTypeCommandHandler(IStationTypeRepository stationTypeRepository, ILogger<UpdateStationTypeCommandHandler> logger, IUnitOfWork unitOfWork, IUserPermissionService userPermissionService)
        {
            this.stationTypeRepository = stationTypeRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Checks run as existence, then organization access, then name uniqueness. The first one
        /// that fails decides the single error returned.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<UpdateStationTypeCommandErrorCode>> Handle(UpdateStationTypeCommand request, CancellationToken cancellationToken)
        {
            var stationType = await stationTypeRepository.Get(request.Id);

            if (stationType == null)
            {
                logger.LogWarning("Couldn't update station type because station type with {Id} doesn't exist", request.Id);
                var errors = new[]
                {
                    new ServiceErrorDetail<UpdateStationTypeCommandErrorCode>(UpdateStationTypeCommandErrorCode.invalid_station_type)
                };
                return ServiceResponseWithVoidOrError<UpdateStationTypeCommandErrorCode>.Error(errors);
            }

            // The organization comes from the loaded entity. A user without access receives
            // invalid_station_type, the same code as a nonexistent id.
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, stationType.OrganizationId))
            {
                logger.LogWarning("The user {UserId} doesn't have access to organization {OrganizationId}", request.UserId, stationType.OrganizationId);
                var errors = new[]
                {
                    new ServiceErrorDetail<UpdateStationTypeCommandErrorCode>(UpdateStationTypeCommandErrorCode.invalid_station_type)
                };
                return ServiceResponseWithVoidOrError<UpdateStationTypeCommandErrorCode>.Error(errors);
            }

            // request.Name is passed as received, and the lookup is not filtered by request.Id. So
            // the station type's own current name counts as already in use.
            var existsStationType = await stationTypeRepository.GetbyNameInOrganization(request.Name, stationType.OrganizationId);
            if (existsStationType != null)
            {
                logger.LogWarning("Station type with name {Name} is already being used in this organization", request.Name);
                var errors = new[]
                {
                   new ServiceErrorDetail<UpdateStationTypeCommandErrorCode>(UpdateStationTypeCommandErrorCode.name_already_exists)
                };
                return ServiceResponseWithVoidOrError<UpdateStationTypeCommandErrorCode>.Error(errors);
            }

            stationType.Name = request.Name;

            // The repository update is followed by the unit-of-work commit. Success is logged and
            // returned only after both awaits finish.
            await stationTypeRepository.Update(stationType);
            await unitOfWork.CommitAsync();

            logger.LogInformation("Station type {StationTypeId} name was updated ", request.Id);

            return ServiceResponseWithVoidOrError<UpdateStationTypeCommandErrorCode>.Success();
        }
    }
}
