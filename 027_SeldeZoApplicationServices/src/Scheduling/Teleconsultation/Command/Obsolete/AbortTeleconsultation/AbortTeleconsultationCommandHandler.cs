/*
 * Aborts a teleconsultation by appointment, then saves and announces the change. The abort itself
 * happens in the obsolete teleconsultation service. The handler turns its errors into a
 * ServiceResponse, and on success commits the unit of work. It then updates waiting times for the
 * returned teleconsultation id and raises a state-updated event. Nothing is committed when the
 * service reports an error.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Shared.Infrastructure;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AbortTeleconsultation
{
    public class AbortTeleconsultationCommandHandler : IRequestHandler<AbortTeleconsultationCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationObsoleteService teleconsultationsService;
        private readonly ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService;
        private readonly IEventNotifierService eventNotifierService;

        public AbortTeleconsultationCommandHandler(IUnitOfWork unitOfWork,
            ITeleconsultationObsoleteService teleconsultationsService,
            ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService,
            IEventNotifierService eventNotifierService)
        {
            this.unitOfWork = unitOfWork;
            this.teleconsultationsService = teleconsultationsService;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.eventNotifierService = eventNotifierService;
        }

        public async Task<ServiceResponse> Handle(AbortTeleconsultationCommand request,
            CancellationToken cancellationToken)
        {
            // The cancelling party is always passed as AppointmentCancelledBy.OTHER.
            var result = await teleconsultationsService.AbortTeleconsultation(request.AppointmentId,
                request.InsertUser, AppointmentCancelledBy.OTHER);
            if (result.HasError)
            {
                // Only the first error code is checked. Known codes pass the service's own message
                // to the caller; any other code is replaced by a generic message.
                switch (result.Errors.First().Code)
                {
                    case "TeleconsultationClaimsError":
                    case "TeleconsultationInvalidState":
                    case "TeleconsultationInvalidType":
                    case "TeleconsultationNotFound":
                    case "TeleconsultationPaymentsError":
                        return ServiceResponse.Error(result.Message);

                    default:
                        return ServiceResponse.Error("Something unexpected occurred");
                }
            }

            // Reached only on success, so a failed abort leaves no saved changes.
            await unitOfWork.CommitAsync();

            // On success the service result's Model holds the aborted teleconsultation's id, used
            // by the two steps below.
            int teleconsultationId = result.Model;

            // Waiting times are recomputed only after the commit, so they see the aborted state.
            await teleconsultationWaitingTimesService.ProcessUpdateTeleconsultationWaitingTimes(teleconsultationId, false);

            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultationId);

            return ServiceResponse.Success();
        }
    }
}
