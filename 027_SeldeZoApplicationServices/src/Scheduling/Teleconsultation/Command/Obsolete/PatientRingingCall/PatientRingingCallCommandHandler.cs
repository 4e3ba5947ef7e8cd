/*
 * Handles PatientRingingCallCommand by loading the teleconsultation, checking ownership, recording
 * a ring event through the obsolete events service and then committing the unit of work. A failed
 * check returns an error ServiceResponse without calling the events service or committing. Unlike
 * ReceiveCallCommandHandler, this handler does not check the teleconsultation state.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.PatientRingingCall
{
    public class PatientRingingCallCommandHandler : IRequestHandler<PatientRingingCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;

        public PatientRingingCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsObsoleteService teleconsultationEventsService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
        }

        public async Task<ServiceResponse> Handle(PatientRingingCallCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_teleconsultation"));

            // A null AuthenticatedAppUserId skips the ownership check. With a value, for example 7
            // against an AppUserId of 9, the request is refused and 7 is echoed in the error
            // detail.
            if (request.AuthenticatedAppUserId.HasValue && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
                return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_app_user",
                    request.AuthenticatedAppUserId.ToString()));

            await teleconsultationEventsService.RingCallAsync(teleconsultation.Id);

            // The commit runs only on the success path, after the ring event call returns.
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
