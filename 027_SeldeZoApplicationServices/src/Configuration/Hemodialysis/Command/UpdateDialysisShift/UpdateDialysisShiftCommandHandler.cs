/*
 * Updates an existing dialysis shift after validating the request against the stored entity and
 * the organization's other shifts. The checks run in a fixed order, and the first failure returns
 * its error code: existence, organization access, the optional in-use test, time range, treatment
 * days, name, and name uniqueness. Name, cleaning time, times and treatment days are written onto
 * the entity only after all checks pass, and then the unit of work is committed. Uniqueness is
 * looked up in the shift's own organization, which is known only after the shift is loaded.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateDialysisShift
{
    public class UpdateDialysisShiftCommandHandler : IRequestHandler<UpdateDialysisShiftCommand, ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>>
    {
        private readonly IDialysisShiftRepository dialysisShiftRepository;
        private readonly IStationRepository stationRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<UpdateDialysisShiftCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public UpdateDialysisShiftCommandHandler(
            IDialysisShiftRepository dialysisShiftRepository,
            IStationRepository stationRepository,
            ILogger<UpdateDialysisShiftCommandHandler> logger,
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
        /// A missing shift and a denied organization both return invalid_dialysis_shift. Each
        /// remaining code maps to one validation below.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>> Handle(UpdateDialysisShiftCommand request, CancellationToken cancellationToken)
        {
            var dialysisShift = await dialysisShiftRepository.GetAsync(request.Id);

            //the Dialysis shift doesn't exist
            if (dialysisShift == null)
            {
                logger.LogWarning($"Couldn't update dialysis shift because dialysis shift with {{Id}} doesn't exist", request.Id);
                return ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateDialysisShiftCommandErrorCode>(UpdateDialysisShiftCommandErrorCode.invalid_dialysis_shift) });
            }

            //the user doesn't has access
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, dialysisShift.OrganizationId))
            {
                logger.LogWarning($"The user {{UserId}} doesn't have access to organization {{OrganizationId}}", request.UserId, dialysisShift.OrganizationId);
                return ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateDialysisShiftCommandErrorCode>(UpdateDialysisShiftCommandErrorCode.invalid_dialysis_shift) });
            }

            //the Dialysis shift in use
            if (request.CheckInUse)
            {
                // Runs only when the caller set CheckInUse. Any station assigned to this shift
                // then blocks the update with dialysis_shift_in_use.
                if (await stationRepository.HasAnyStationWithDialysisShiftAsync(request.Id))
                {
                    logger.LogWarning($"Couldn't update dialysis shift {{Id}} because it's assigned to a station", request.Id);
                    return ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateDialysisShiftCommandErrorCode>(UpdateDialysisShiftCommandErrorCode.dialysis_shift_in_use) });
                }
            }

            //Start Time should be before End Time
            if (request.StartTime >= request.EndTime)
            {
                // TimeSpan values are compared with no date, so equal times are rejected. A shift
                // crossing midnight, such as start 22:00 and end 02:00, also fails, because 22:00
                // is not less than 02:00.
                logger.LogWarning("Start time is posterior to end time");
                return ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateDialysisShiftCommandErrorCode>(UpdateDialysisShiftCommandErrorCode.invalid_start_end_time) });
            }

            // TreatmentsDays should not be null or empty
            if (request.TreatmentsDays == null || request.TreatmentsDays.Count == 0)
            {
                logger.LogWarning("TreatmentsDays is null or empty");
                return ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateDialysisShiftCommandErrorCode>(UpdateDialysisShiftCommandErrorCode.invalid_treatment_days) });
            }

            //name should not be null or empty
            if (string.IsNullOrWhiteSpace(request.Name) || request.Name.Length > 150)
            {
                // Whitespace-only names fail just as null and empty ones do. A name of 150
                // characters passes and one of 151 fails.
                logger.LogWarning("Dialisys shift Name is null, empty, or longer than 150 characters");
                return ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateDialysisShiftCommandErrorCode>(UpdateDialysisShiftCommandErrorCode.invalid_name) });
            }

            //the Dialysis shift name is already in use
            var existingDialysisShift = await dialysisShiftRepository.GetbyNameInOrganizationAsync(request.Name, dialysisShift.OrganizationId);
            // A match with the same Id is the shift being updated, so keeping the current name is
            // allowed. Only a different shift with that name blocks the update.
            if (existingDialysisShift != null && existingDialysisShift.Id != request.Id)
            {
                logger.LogWarning($"Dialysis shift with name {{Name}} is already being used in this organization", request.Name);
                return ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>.Error(new[] { new ServiceErrorDetail<UpdateDialysisShiftCommandErrorCode>(UpdateDialysisShiftCommandErrorCode.name_already_exists) });
            }

            dialysisShift.UpdateName(request.Name);
            dialysisShift.UpdateCleaningTime(request.CleaningTime);
            dialysisShift.UpdateStartEndTimes(request.StartTime, request.EndTime);

            // Each WeekDay is cast to its int value and wrapped in a DialysisShiftDayLink. The
            // list is mapped as given, so duplicate days are not removed here.
            dialysisShift.SetTreatmentDays(request.TreatmentsDays.Select(a => new DialysisShiftDayLink((int)a)).ToList());

            // No repository update call is made for the shift; this commit is the only persistence
            // step after the entity methods above.
            await unitOfWork.CommitAsync();

            logger.LogInformation($"Dialysis shift {{DialysisShiftId}} was updated ", request.Id);
            return ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>.Success();
        }
    }
}
