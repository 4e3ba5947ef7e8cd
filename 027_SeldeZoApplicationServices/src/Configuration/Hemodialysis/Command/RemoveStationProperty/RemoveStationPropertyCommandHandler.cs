/*
 * Deletes a hemodialysis station property after three checks, run in order: the property must
 * exist, the user must have access to its organization, and no station may still use it. A failed
 * check logs a warning and returns an error response instead of throwing. The property is removed
 * and the unit of work committed only when all three checks pass. The organization id for the
 * access check comes from the loaded property, not from the request, so the existence lookup has
 * to run first.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveStationProperty
{
    public class RemoveStationPropertyCommandHandler : IRequestHandler<RemoveStationPropertyCommand, ServiceResponseWithVoidOrError<RemoveStationPropertyCommandErrorCode>>
    {
        private readonly IStationPropertyRepository stationPropertyRepository;
        private readonly IStationRepository stationRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<RemoveStationPropertyCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public RemoveStationPropertyCommandHandler(
            IStationPropertyRepository stationPropertyRepository,
            IStationRepository stationRepository,
            ILogger<RemoveStationPropertyCommandHandler> logger,
            IUnitOfWork unitOfWork,
            IUserPermissionService userPermissionService
            )
        {
            this.stationPropertyRepository = stationPropertyRepository;
            this.stationRepository = stationRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }
        /// <summary>
        /// Returns Success with no value, or Error with one detail. An unknown id and a denied
        /// organization both give invalid_station_property, so callers see the same code for both
        /// cases.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<RemoveStationPropertyCommandErrorCode>> Handle(RemoveStationPropertyCommand request, CancellationToken cancellationToken)
        {
            // Verify exist
            var stationProperty = await stationPropertyRepository.GetAsync(request.Id);
            // GetAsync yields null for an unknown id, and that null is the only case treated as a
            // missing property.
            if (stationProperty == null)
            {
                logger.LogWarning($"Couldn't remove station property because station property {{Id}} doesn't exist", request.Id);
                return ServiceResponseWithVoidOrError<RemoveStationPropertyCommandErrorCode>.Error(
                    new[] { new ServiceErrorDetail<RemoveStationPropertyCommandErrorCode>(RemoveStationPropertyCommandErrorCode.invalid_station_property) });
            }

            // Verify user has access to organization
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, stationProperty.OrganizationId))
            {
                logger.LogWarning($"The user {{UserId}} doesn't have access to organization {{OrganizationId}}", request.UserId, stationProperty.OrganizationId);
                return ServiceResponseWithVoidOrError<RemoveStationPropertyCommandErrorCode>.Error(new[] { new ServiceErrorDetail<RemoveStationPropertyCommandErrorCode>(RemoveStationPropertyCommandErrorCode.invalid_station_property) });
            }

            // verify there is no stations assigned to this property
            if (await stationRepository.HasAnyStationWithPropertyAsync(request.Id))
            {
                // A property that any station still references gives stations_still_assigned, and
                // nothing is deleted.
                logger.LogWarning($"Couldn't remove station property {{Id}} because it's assigned to a station", request.Id);
                return ServiceResponseWithVoidOrError<RemoveStationPropertyCommandErrorCode>.Error(new[] { new ServiceErrorDetail<RemoveStationPropertyCommandErrorCode>(RemoveStationPropertyCommandErrorCode.stations_still_assigned) });
            }

            // remove
            stationPropertyRepository.Remove(stationProperty);
            // Remove is a synchronous call; this CommitAsync is the step that follows it to save
            // the deletion through the unit of work.
            await unitOfWork.CommitAsync();
            logger.LogInformation($"Configuration hemodialysis station property {{StationPropertyId}} was removed ", request.Id);
            return ServiceResponseWithVoidOrError<RemoveStationPropertyCommandErrorCode>.Success();
        }
    }
}
