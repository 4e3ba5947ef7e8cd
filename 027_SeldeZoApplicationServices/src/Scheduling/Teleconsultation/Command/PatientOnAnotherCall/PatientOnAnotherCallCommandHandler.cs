/*
 * Handles the request to mark a patient as busy on another call for a teleconsultation. It loads
 * the teleconsultation by id, rejects a missing one, and checks ownership when a user is
 * authenticated. It then records the event through the event service and commits the unit of work.
 * Only the success path commits; each error returns before any commit.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.PatientOnAnotherCall
{
    public class PatientOnAnotherCallCommandHandler : IRequestHandler<PatientOnAnotherCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;

        public PatientOnAnotherCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, ITeleconsultationEventsObsoleteService teleconsultationEventsService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
        }

        public async Task<ServiceResponse> Handle(PatientOnAnotherCallCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_teleconsultation"));
            }

            // A null AuthenticatedAppUserId skips the ownership check entirely. When set, it must
            // equal the teleconsultation's AppUserId. For example, user 7 asking about a
            // teleconsultation owned by user 9 gets an error whose detail is "7".
            if (request.AuthenticatedAppUserId != null && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
            {
                return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString()));
            }

            await teleconsultationEventsService.PatientOnAnotherCallAsync(teleconsultation.Id);

            // Runs only after both checks pass and the event call completes, so the event and the
            // commit happen together or not at all.
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
