/*
 * Deletes a dialysis shift only if it exists, the requesting user has access to the shift's
 * organization, and no station is still assigned to it. The shift is loaded first because the
 * organization to check is read from the stored shift, not from the request. Each failed check
 * logs a warning and returns an error without calling Remove; on success the shift is removed, the
 * unit of work is committed and an empty success is returned.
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

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveDialysisShift
{
    public class RemoveDialysisShiftCommandHandler : IRequestHandler<RemoveDialysisShiftCommand, ServiceResponseWithVoidOrError<RemoveDialysisShiftCommandErrorCode>>
    {
        private readonly IDialysisShiftRepository dialysisShiftRepository;
        /// <summary>
        /// Used only to ask whether any station still refers to the shift before it is removed.
        /// </summary>
        private readonly IStationRepository stationRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<RemoveDialysisShiftCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public RemoveDialysisShiftCommandHandler(
            IDialysisShiftRepository dialysisShiftRepository,
            IStationRepository stationRepository,
            ILogger<RemoveDialysisShiftCommandHandler> logger,
            IUnitOfWork unitOfWork,
            IUserPermissionService userPermissionService
            )
        {
            this.dialysisShiftRepository = dialysisShiftRepository;
            this.stationRepository = stationRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Handles the remove request
        /// </summary>
        /// <param name="request">RemoveDialysisShift request parameters</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Success or error</returns>
        public async Task<ServiceResponseWithVoidOrError<RemoveDialysisShiftCommandErrorCode>> Handle(RemoveDialysisShiftCommand request, CancellationToken cancellationToken)
        {
            // Loading comes before the access check because dialysisShift.OrganizationId is the
            // only source of the organization to test.
            DialysisShift dialysisShift = await dialysisShiftRepository.GetAsync(request.Id);

            // Check if dialysis shift is valid
            if (dialysisShift == null)
            {
                logger.LogWarning("Couldn't remove dialysis shift because dialysis shift {Id} doesn't exist", request.Id);
                return ServiceResponseWithVoidOrError<RemoveDialysisShiftCommandErrorCode>.Error(new ServiceErrorDetail<RemoveDialysisShiftCommandErrorCode>(RemoveDialysisShiftCommandErrorCode.invalid_dialysis_shift));
            }

            // Check if user has access to the organization
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, dialysisShift.OrganizationId))
            {
                // A user without access gets invalid_dialysis_shift, the same code as for a
                // missing shift, so the two cases look alike to the caller.
                logger.LogWarning("The user {UserId} doesn't have access to organization {OrganizationId}", request.UserId, dialysisShift.OrganizationId);
                return ServiceResponseWithVoidOrError<RemoveDialysisShiftCommandErrorCode>.Error(new ServiceErrorDetail<RemoveDialysisShiftCommandErrorCode>(RemoveDialysisShiftCommandErrorCode.invalid_dialysis_shift));
            }

            // Check for stations currently assigned to the dialysis shift
            var hasAnyStation = await stationRepository.HasAnyStationWithDialysisShiftAsync(request.Id);

            // The query asks only whether any station references this shift Id; for example, a
            // single assigned station is enough to return stations_still_assigned and keep the
            // shift.
            if (hasAnyStation)
            {
                logger.LogWarning("Couldn't remove dialysis shift {Id} because it's assigned to a station", request.Id);
                return ServiceResponseWithVoidOrError<RemoveDialysisShiftCommandErrorCode>.Error(new ServiceErrorDetail<RemoveDialysisShiftCommandErrorCode>(RemoveDialysisShiftCommandErrorCode.stations_still_assigned));
            }

            // Remove the dialysis shift
            dialysisShiftRepository.Remove(dialysisShift);

            // Save changes to database
            await unitOfWork.CommitAsync();
            // The success message is written only after CommitAsync completes.
            logger.LogInformation("Configuration hemodialysis dialysis shift {Id} was removed ", request.Id);

            // Success() carries no value, matching the ServiceResponseWithVoidOrError return type.
            return ServiceResponseWithVoidOrError<RemoveDialysisShiftCommandErrorCode>.Success();
        }
    }
}
