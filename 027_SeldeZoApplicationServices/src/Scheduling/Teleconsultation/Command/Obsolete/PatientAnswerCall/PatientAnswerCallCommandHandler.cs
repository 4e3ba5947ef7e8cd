/*
 * Records that a patient answered a call in a teleconsultation and sends a notification about it.
 * The handler checks that the record exists, that the caller owns it when an authenticated app
 * user is given, that a notification-system identifier is present and that the state is
 * IN_CONSULTATION. It then records the event, notifies, and commits last.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Shared.Infrastructure;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.PatientAnswerCall
{
    public class PatientAnswerCallCommandHandler : IRequestHandler<PatientAnswerCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;

        public PatientAnswerCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, IEventNotifierService eventNotifierService, ITeleconsultationEventsObsoleteService teleconsultationEventsService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationEventsService = teleconsultationEventsService;
        }

        public async Task<ServiceResponse> Handle(PatientAnswerCallCommand request, CancellationToken cancellationToken)
        {
            // The lookup uses request.TeleconsultationId, and the later event and notification
            // calls pass that same id rather than the loaded record's Id.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_teleconsultation"));
            }

            if (request.AuthenticatedAppUserId != null && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
            {
                return ServiceResponse.Error(
                    "Unauthorized access",
                    new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString())
                );
            }

            // A null or empty identifier is rejected because the notification call below takes it;
            // the message names the event type and the missing property.
            if (string.IsNullOrEmpty(request.NotificationSystemIdentifier))
            {
                return ServiceResponse.Error($"{TeleconsultationEventType.PATIENT_ANSWER_CALL} needs to specify {nameof(PatientAnswerCallCommand.NotificationSystemIdentifier)}");
            }

            // Only IN_CONSULTATION is accepted; every other state returns
            // invalid_teleconsultation_state with the request's id.
            if (teleconsultation.State != TeleconsultationState.IN_CONSULTATION)
            {
                return ServiceResponse.Error("Invalid teleconsultation state", new ServiceErrorDetail("invalid_teleconsultation_state", request.TeleconsultationId.ToString()));
            }

            // Unlike the leave handler, the event and the notification both run before the commit,
            // so the notification is sent before the changes are saved.
            await teleconsultationEventsService.PatientAnswerCallAsync(request.TeleconsultationId);
            await eventNotifierService.NotifyPatientAnsweredCallAsync(request.TeleconsultationId, request.NotificationSystemIdentifier);

            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
