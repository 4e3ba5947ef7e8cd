/*
 * Handles RejectCallCommand by loading the teleconsultation and returning an error when it is
 * missing or when a supplied AuthenticatedAppUserId differs from its AppUserId. Otherwise it
 * records a patient reject event through the obsolete events service and commits. Unlike
 * ReceiveCallCommandHandler, it checks no state, so a reject is recorded in any state.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.RejectCall
{
    public class RejectCallCommandHandler : IRequestHandler<RejectCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;

        public RejectCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsObsoleteService teleconsultationEventsService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
        }

        public async Task<ServiceResponse> Handle(RejectCallCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_teleconsultation"));

            // The HasValue test guards the comparison. Comparing a value with a null int? counts
            // as unequal, so without this guard every request with no app user id would be
            // refused.
            if (request.AuthenticatedAppUserId.HasValue && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
                return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_app_user",
                    request.AuthenticatedAppUserId.ToString()));

            await teleconsultationEventsService.PatientRejectCallAsync(teleconsultation.Id);

            // The commit runs only on the success path, after the reject event call.
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
