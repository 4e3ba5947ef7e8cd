/*
 * Marks one teleconsultation as in call: the handler loads it by id, refuses the request when an
 * authenticated app user is given and does not own it, then passes the record's Id to the events
 * service's InCallAsync and commits.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.InCall
{
    public class InCallCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationId { get; }
        public int? AuthenticatedAppUserId { get; }

        public InCallCommand(int teleconsultationId, int? authenticatedAppUserId)
        {
            this.TeleconsultationId = teleconsultationId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }

    /// <summary>
    /// Performs no state check of its own before recording the event, unlike the leave and
    /// patient-answer handlers.
    /// </summary>
    public class InCallCommandHandler : IRequestHandler<InCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;

        public InCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, ITeleconsultationEventsObsoleteService teleconsultationEventsService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
        }

        public async Task<ServiceResponse> Handle(InCallCommand request, CancellationToken cancellationToken)
        {
            // A missing record produces the invalid_teleconsultation detail, the same code the
            // hang-up handler uses.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_teleconsultation"));
            }

            // Requests with a null AuthenticatedAppUserId pass straight through; a mismatch
            // returns unauthorized_app_user carrying the caller's id.
            if (request.AuthenticatedAppUserId != null && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
            {
                return ServiceResponse.Error(
                    "Unauthorized access",
                    new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString())
                );
            }

            await teleconsultationEventsService.InCallAsync(teleconsultation.Id);
            // Nothing is committed on either rejection path; the commit runs only after
            // InCallAsync completes.
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
