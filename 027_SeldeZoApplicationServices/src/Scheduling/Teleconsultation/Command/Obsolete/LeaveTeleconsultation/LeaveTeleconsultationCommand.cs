/*
 * Lets a teleconsultation be left, optionally with a reason. The handler loads the record, checks
 * ownership and refuses the FINISHED_CONSULTATION and CANCELLED states, then hands the leave to
 * the teleconsultation service. A failure from that service is sorted by its first error code:
 * either a business error passed back to the caller or a generic unexpected error. Only on success
 * does it commit, then update waiting times and notify that the state changed, in that order.
 */
using API.Services.Responses;
using MediatR;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Linq;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums.Obsolete;
using API.UnitOfWork;
using System.Threading;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.LeaveTeleconsultation
{
    public class LeaveTeleconsultationCommand : IRequest<ServiceResponse>
    {
        /// <summary>
        /// These three properties have public setters, so the request can be altered after
        /// construction; AuthenticatedAppUserId cannot.
        /// </summary>
        public int TeleconsultationId { get; set; }
        public int? LeaveReasonId { get; set; }
        public long InsertUser { get; set; }
        public int? AuthenticatedAppUserId { get; }

        public LeaveTeleconsultationCommand(int teleconsultationId, int? leaveReasonId, long insertUser, int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            LeaveReasonId = leaveReasonId;
            InsertUser = insertUser;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }

    public class LeaveTeleconsultationCommandHandler : IRequestHandler<LeaveTeleconsultationCommand, ServiceResponse>
    {
        /// <summary>
        /// Upper bound of the business range: error enum values from 0 up to and including 10 are
        /// passed back to the caller as they are.
        /// </summary>
        private const int LastBusinessErrorCode = 10;

        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationObsoleteService teleconsultationService;

        public LeaveTeleconsultationCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService, IEventNotifierService eventNotifierService, ITeleconsultationObsoleteService teleconsultationService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationService = teleconsultationService;
        }

        public async Task<ServiceResponse> Handle(LeaveTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("teleconsultation_not_found", request.TeleconsultationId.ToString()));
            }

            if (request.AuthenticatedAppUserId != null && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
            {
                return ServiceResponse.Error(
                    "Unauthorized access",
                    new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString())
                );
            }

            // Both terminal states are refused before the service is called; any other state goes
            // on to the leave.
            if (teleconsultation.State == TeleconsultationState.FINISHED_CONSULTATION
                || teleconsultation.State == TeleconsultationState.CANCELLED)
            {
                return ServiceResponse.Error(
                    $"Teleconsultation {request.TeleconsultationId} state does not allow to leave",
                    new ServiceErrorDetail("invalid_teleconsultation_state")
                );
            }

            // LeaveReasonId may be null and is passed on as it is; when the result has errors, the
            // handler returns without committing.
            var result = await teleconsultationService.LeaveTeleconsultation(teleconsultation, request.LeaveReasonId, request.InsertUser);
            if (result.HasError)
            {
                var errorDetail = result.Errors.First();
                // Only the first error is classified, and its Code must parse as a
                // LeaveTeleconsultationObsoleteError value, or Enum.Parse throws instead of a
                // response being returned.
                var leaveHandoverError = (LeaveTeleconsultationObsoleteError)System.Enum.Parse(typeof(LeaveTeleconsultationObsoleteError), errorDetail.Code);

                //
                // Business error
                //
                if ((int)leaveHandoverError >= 0 && (int)leaveHandoverError <= LastBusinessErrorCode)
                {
                    // Reached for values 0 to LastBusinessErrorCode: a parsed value of 4 returns
                    // the service's message and error detail, while 11 or a negative value falls
                    // through to the generic error.
                    return ServiceResponse.Error(result.Message, errorDetail);
                }

                //
                // Unmapped error (500)
                //
                return ServiceResponse.Error("Something unexpected occurred");
            }

            // The commit comes before the waiting-time update and the notification, so both run
            // after the leave is saved.
            await unitOfWork.CommitAsync();

            // Waiting times are reprocessed for this teleconsultation's id with the flag false,
            // and the state-updated notification is sent only after that.
            await teleconsultationWaitingTimesService.ProcessUpdateTeleconsultationWaitingTimes(teleconsultation.Id, false);
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            return ServiceResponse.Success();
        }
    }
}
