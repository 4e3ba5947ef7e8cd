/*
 * Renames a station property through a MediatR command and its handler. The handler loads the
 * property by id and checks that the user may access the property's organization. It then
 * validates the new name and rejects a name already used in that organization. Each failed check
 * logs a warning and returns a response holding a single error code, before anything is written.
 * Only when every check passes does it set the name, send the entity to the repository's
 * UpdateAsync and commit through the unit of work.
 */
using MediatR;
using API.Services.Responses;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Domain.Shared.Common;
using System.Threading;
using System;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateStationProperty
{
    /// <summary>
    /// Request for renaming one station property; MediatR routes it to
    /// UpdateStationPropertyCommandHandler.
    /// </summary>
    public class UpdateStationPropertyCommand : IRequest<ServiceResponseWithVoidOrError<UpdateStationPropertyCommandErrorCode>>
    {
        public UpdateStationPropertyCommand(int id, string name, long userId)
        {
            Id = id;
            Name = name;
            UserId = userId;
        }

        public int Id { get; }
        public string Name { get; }

        /// <summary>
        /// The acting user; access is checked against the stored property's organization, since the
        /// command carries no organization id.
        /// </summary>
        public long UserId { get; set; }
    }

    public class UpdateStationPropertyCommandHandler : IRequestHandler<UpdateStationPropertyCommand, ServiceResponseWithVoidOrError<UpdateStationPropertyCommandErrorCode>>
    {
        private readonly IStationPropertyRepository StationPropertyRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<UpdateStationPropertyCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public UpdateStationPropertyCommandHandler(IStationPropertyRepository StationPropertyRepository, ILogger<UpdateStationPropertyCommandHandler> logger, IUnitOfWork unitOfWork, IUserPermissionService userPermissionService)
        {
            this.StationPropertyRepository = StationPropertyRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Checks run in a fixed order: existence, organization access, name format, name
        /// uniqueness. The first failure ends the call, so a request with a bad id and a bad name
        /// reports only invalid_station_property.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<UpdateStationPropertyCommandErrorCode>> Handle(UpdateStationPropertyCommand request, CancellationToken cancellationToken)
        {
            var stationProperty = await StationPropertyRepository.GetAsync(request.Id);

            if (stationProperty == null)
            {
                logger.LogWarning("Couldn't update station property because station property with {Id} doesn't exist", request.Id);
                var errors = new[]
                {
                    new ServiceErrorDetail<UpdateStationPropertyCommandErrorCode>(UpdateStationPropertyCommandErrorCode.invalid_station_property)
                };
                return ServiceResponseWithVoidOrError<UpdateStationPropertyCommandErrorCode>.Error(errors);
            }

            // The organization id comes from the loaded entity, so this check must follow the
            // lookup. A denied user gets the same invalid_station_property code as a missing id,
            // so the response does not tell the two cases apart.
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, stationProperty.OrganizationId))
            {
                logger.LogWarning("The user {UserId} doesn't have access to organization {OrganizationId}", request.UserId, stationProperty.OrganizationId);
                var errors = new[]
                {
                    new ServiceErrorDetail<UpdateStationPropertyCommandErrorCode>(UpdateStationPropertyCommandErrorCode.invalid_station_property)
                };
                return ServiceResponseWithVoidOrError<UpdateStationPropertyCommandErrorCode>.Error(errors);
            }

            // Accepts 1 to 150 characters with at least one non-whitespace character. For example,
            // "   " fails, a 151-character name fails and a 150-character name passes. Length is
            // counted on the untrimmed string.
            if (string.IsNullOrWhiteSpace(request.Name) || request.Name.Length > 150)
            {
                logger.LogWarning("Station property Name is null, empty, or longer than 150 characters");
                var errors = new[]
                {
                    new ServiceErrorDetail<UpdateStationPropertyCommandErrorCode>(UpdateStationPropertyCommandErrorCode.invalid_name)
                };
                return ServiceResponseWithVoidOrError<UpdateStationPropertyCommandErrorCode>.Error(errors);
            }

            // The lookup does not exclude request.Id, so submitting the property's current name
            // also returns name_already_exists.
            var existsStationProperty = await StationPropertyRepository.GetbyNameInOrganizationAsync(request.Name, stationProperty.OrganizationId);
            if (existsStationProperty != null)
            {
                logger.LogWarning("Station property with name {Name} is already being used in this organization", request.Name);
                var errors = new[]
                {
                   new ServiceErrorDetail<UpdateStationPropertyCommandErrorCode>(UpdateStationPropertyCommandErrorCode.name_already_exists)
                };
                return ServiceResponseWithVoidOrError<UpdateStationPropertyCommandErrorCode>.Error(errors);
            }

            stationProperty.Name = request.Name;

            // The write is the repository update followed by the unit-of-work commit. The log line
            // and the success response come only after both complete.
            await StationPropertyRepository.UpdateAsync(stationProperty);
            await unitOfWork.CommitAsync();

            logger.LogInformation("Station property {StationPropertyId} name was updated ", request.Id);

            return ServiceResponseWithVoidOrError<UpdateStationPropertyCommandErrorCode>.Success();
        }
    }
}
