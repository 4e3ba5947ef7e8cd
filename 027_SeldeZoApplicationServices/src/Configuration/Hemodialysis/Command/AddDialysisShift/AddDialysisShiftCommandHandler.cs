/*
 * Handles the command that creates a dialysis shift for an organization. It first checks that the
 * user can access the organization, then checks the times, treatment days and name, then rejects a
 * name already used in that organization. Only after all checks pass does it build the shift with
 * its day links, add it to the repository and commit through the unit of work. Each failed check
 * logs a warning and returns an error response with its own error code instead of throwing, and
 * success returns the new shift's Id.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Linq;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddDialysisShift
{
    public class AddDialysisShiftCommandHandler : IRequestHandler<AddDialysisShiftCommand, ServiceResponseWithSuccessOrError<int, AddDialysisShiftCommandErrorCode>>
    {
        private readonly IDialysisShiftRepository dialysisShiftRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<AddDialysisShiftCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public AddDialysisShiftCommandHandler(
            IDialysisShiftRepository dialysisShiftRepository,
            ILogger<AddDialysisShiftCommandHandler> logger,
            IUnitOfWork unitOfWork,
            IUserPermissionService userPermissionService)
        {
            this.dialysisShiftRepository = dialysisShiftRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so a request with several
        /// problems reports only the earliest one, with organization access checked before any
        /// field.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<int, AddDialysisShiftCommandErrorCode>> Handle(AddDialysisShiftCommand request, CancellationToken cancellationToken)
        {
            var isUserValid = await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId);
            if (!isUserValid)
            {
                logger.LogWarning("The user {UserId} doesn't have access to organization {OrganizationId}", request.UserId, request.OrganizationId);
                return ServiceResponseWithSuccessOrError<int, AddDialysisShiftCommandErrorCode>.Error(new ServiceErrorDetail<AddDialysisShiftCommandErrorCode>(AddDialysisShiftCommandErrorCode.invalid_organization));
            }

            // Equal times are rejected too, so a start and end of 08:00 and 08:00 return
            // invalid_start_end_time, as does a start later than the end.
            if (request.StartTime >= request.EndTime)
            {
                logger.LogWarning("Start time is posterior to end time");
                return ServiceResponseWithSuccessOrError<int, AddDialysisShiftCommandErrorCode>.Error(new ServiceErrorDetail<AddDialysisShiftCommandErrorCode>(AddDialysisShiftCommandErrorCode.invalid_start_end_time));
            }

            // The null test comes first so that Count is never read on a null list.
            if (request.TreatmentsDays == null || request.TreatmentsDays.Count == 0)
            {
                logger.LogWarning("TreatmentsDays is null or empty");
                return ServiceResponseWithSuccessOrError<int, AddDialysisShiftCommandErrorCode>.Error(new ServiceErrorDetail<AddDialysisShiftCommandErrorCode>(AddDialysisShiftCommandErrorCode.invalid_treatment_days));
            }

            // Whitespace-only names count as empty, and a name of 151 characters fails while one
            // of exactly 150 passes.
            if (string.IsNullOrWhiteSpace(request.Name) || request.Name.Length > 150)
            {
                logger.LogWarning("Name is null, empty, or longer than 150 characters");
                return ServiceResponseWithSuccessOrError<int, AddDialysisShiftCommandErrorCode>.Error(new ServiceErrorDetail<AddDialysisShiftCommandErrorCode>(AddDialysisShiftCommandErrorCode.invalid_name));
            }
            
            // The lookup uses the name exactly as sent and is limited to this organization, so the
            // same name may exist in other organizations.
            var duplicatedDialysisShift  = await dialysisShiftRepository.GetbyNameInOrganizationAsync(request.Name, request.OrganizationId);
            
            if (duplicatedDialysisShift != null)
            {
                logger.LogWarning("Name {Name} is already being used in this organization", request.Name);
                return ServiceResponseWithSuccessOrError<int, AddDialysisShiftCommandErrorCode>.Error(new ServiceErrorDetail<AddDialysisShiftCommandErrorCode>(AddDialysisShiftCommandErrorCode.name_already_exists));
            }

            // Each treatment day is cast to its integer value to make one link, and repeated days
            // in the request each get their own link.
            var days = request.TreatmentsDays.Select(d => new DialysisShiftDayLink((int)d)).ToList();

            var newDialysisShift = new DialysisShift(
                request.Name, 
                request.OrganizationId, 
                request.StartTime, 
                request.EndTime,
                request.CleaningTime);

            // The day links are attached before the shift is added, so they are saved in the same
            // commit as the shift.
            newDialysisShift.SetTreatmentDays(days);

            dialysisShiftRepository.Add(newDialysisShift);
            await unitOfWork.CommitAsync();

            logger.LogInformation("Configuration hemodialysis dialysis shift was added");

            // The Id is read only after CommitAsync has completed.
            return ServiceResponseWithSuccessOrError<int, AddDialysisShiftCommandErrorCode>.Success(newDialysisShift.Id);
        }
    }
}
