/*
 * Handles a hang-up for one teleconsultation: the handler loads the record, checks that an
 * authenticated app user, when one is given, owns it, then records the hang-up through the events
 * service and commits the unit of work.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.HangUpCall
{
    public class HangUpCallCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationId { get; }
        public int? AuthenticatedAppUserId { get; }

        public HangUpCallCommand(int teleconsultationId, int? authenticatedAppUserId)
        {
            this.TeleconsultationId = teleconsultationId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }

    public class HangUpCallCommandHandler : IRequestHandler<HangUpCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;

        public HangUpCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, ITeleconsultationEventsObsoleteService teleconsultationEventsService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
        }

        public async Task<ServiceResponse> Handle(HangUpCallCommand request, CancellationToken cancellationToken)
        {
            // An unknown id returns invalid_teleconsultation before any ownership check or event
            // is recorded.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_teleconsultation"));
            }

            // A null AuthenticatedAppUserId skips the ownership check; otherwise user 7 acting on
            // a teleconsultation owned by app user 9 is refused, with "7" in the error detail.
            if (request.AuthenticatedAppUserId != null && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
            {
                return ServiceResponse.Error(
                    "Unauthorized access",
                    new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString())
                );
            }

            // The commit follows the events-service call, so whatever that call changes through
            // the unit of work is saved before Success is returned; neither rejection path
            // commits.
            await teleconsultationEventsService.HangUpCallAsync(teleconsultation.Id);
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
