/*
 * Handles ReceiveCallCommand by loading the teleconsultation and checking, in a fixed order, that
 * it exists, that an authenticated caller owns it and that it is IN_CONSULTATION. Only then does
 * it record a receive-call event and commit. Each check has its own error code, and nothing is
 * committed when any check fails.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ReceiveCall
{
    public class ReceiveCallCommandHandler : IRequestHandler<ReceiveCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;

        public ReceiveCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsObsoleteService teleconsultationEventsService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
        }

        public async Task<ServiceResponse> Handle(ReceiveCallCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_teleconsultation"));

            // Ownership is checked only when an app user id is present. A null id passes straight
            // on to the state check.
            if (request.AuthenticatedAppUserId.HasValue && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
                return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_app_user",
                    request.AuthenticatedAppUserId.ToString()));

            // Any state other than IN_CONSULTATION is refused, and the error detail carries the
            // teleconsultation id rather than the current state.
            if (teleconsultation.State != TeleconsultationState.IN_CONSULTATION)
                return ServiceResponse.Error("Invalid teleconsultation state", new ServiceErrorDetail("invalid_teleconsultation_state", request.TeleconsultationId.ToString()));

            await teleconsultationEventsService.ReceiveCallAsync(teleconsultation.Id);

            // Changes are saved only after the event call has finished.
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
