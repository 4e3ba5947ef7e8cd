/*
 * Deletes a hemodialysis station type after three checks, run in order: it must be found, the user
 * must have access to its organization, and no station may reference it. A failed check logs a
 * warning and returns an error response. The station type is removed and the unit of work
 * committed only after all three checks pass. The organization for the access check is read from
 * the loaded station type, which is why the lookup runs first.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveStationType
{
    public class RemoveStationTypeCommandHandler : IRequestHandler<RemoveStationTypeCommand, ServiceResponseWithVoidOrError<RemoveStationTypeCommandErrorCode>>
    {
        private readonly IStationTypeRepository stationTypeRepository;
        private readonly IStationRepository stationRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<RemoveStationTypeCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public RemoveStationTypeCommandHandler(
            IStationTypeRepository stationTypeRepository,
            IStationRepository stationRepository,
            ILogger<RemoveStationTypeCommandHandler> logger,
            IUnitOfWork unitOfWork,
            IUserPermissionService userPermissionService
            )
        {
            this.stationTypeRepository = stationTypeRepository;
            this.stationRepository = stationRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }
        /// <summary>
        /// A missing station type and a denied organization both return invalid_station_type, so
        /// the error code alone does not tell them apart.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<RemoveStationTypeCommandErrorCode>> Handle(RemoveStationTypeCommand request, CancellationToken cancellationToken)
        {
            // Verify exist
            var stationType = await stationTypeRepository.Get(request.Id);
            // Get returns null for an unknown id, and that null is reported as
            // invalid_station_type.
            if (stationType == null)
            {
                logger.LogWarning($"Couldn't remove station type because station type {{Id}} doesn't exist", request.Id);
                return ServiceResponseWithVoidOrError<RemoveStationTypeCommandErrorCode>.Error(
                    new[] { new ServiceErrorDetail<RemoveStationTypeCommandErrorCode>(RemoveStationTypeCommandErrorCode.invalid_station_type) });
            }

            // Verify user has access to organization
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, stationType.OrganizationId))
            {
                logger.LogWarning($"The user {{UserId}} doesn't have access to organization {{OrganizationId}}", request.UserId, stationType.OrganizationId);
                return ServiceResponseWithVoidOrError<RemoveStationTypeCommandErrorCode>.Error(new[] { new ServiceErrorDetail<RemoveStationTypeCommandErrorCode>(RemoveStationTypeCommandErrorCode.invalid_station_type) });
            }

            // verify there are no stations assigned to this station type
            if ((await stationRepository.GetByStationTypeId(request.Id)).Count > 0)
            {
                // The check loads the stations of this type and tests Count. One assigned station
                // is enough to block removal with stations_still_assigned.
                logger.LogWarning($"Couldn't remove station type because there are stations assigned to it");
                return ServiceResponseWithVoidOrError<RemoveStationTypeCommandErrorCode>.Error(new[] { new ServiceErrorDetail<RemoveStationTypeCommandErrorCode>(RemoveStationTypeCommandErrorCode.stations_still_assigned) });
            }

            // remove
            stationTypeRepository.Remove(stationType);
            // The deletion staged by Remove is saved through this commit; no other write happens
            // in this method.
            await unitOfWork.CommitAsync();
            logger.LogInformation($"Configuration hemodialysis station type {{StationTypeId}} was removed ", request.Id);
            return ServiceResponseWithVoidOrError<RemoveStationTypeCommandErrorCode>.Success();
        }
    }
}
