/*
 * Checks that a survey-completed report is consistent before raising the event for it. Handle
 * loads the teleconsultation by id and the patient by Guid key, then requires that patient to be
 * among the patients linked to the teleconsultation's app user. Only after all three checks pass
 * does it ask the event notifier to publish survey completion. Nothing is written to a repository
 * or committed. Each failure returns "Invalid data" with its own detail code: invalid_appointment,
 * invalid_patient or invalid_match.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SurveyCompleted
{
    public class SurveyCompletedCommandHandler : IRequestHandler<SurveyCompletedCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;

        public SurveyCompletedCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IPatientsRepository patientsRepository,
            IEventNotifierService eventNotifierService,
            IAppUserPatientsRepository appUserPatientsRepository)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.patientsRepository = patientsRepository;
            this.eventNotifierService = eventNotifierService;
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        public async Task<ServiceResponse> Handle(SurveyCompletedCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                return ServiceResponse.Error("Invalid data",
                    new ServiceErrorDetail("invalid_appointment"));
            }
            
            var patient = await patientsRepository.GetByPkAsync(request.PatientPk);
            if (patient == null)
            {
                return ServiceResponse.Error("Invalid data",
                    new ServiceErrorDetail("invalid_patient"));
            }

            // The patient's numeric Id, not the Guid from the request, is matched against the app
            // user's links; an app user with no linked patients gives an empty list, so Any is
            // false and the request fails as invalid_match.
            var relation = (await appUserPatientsRepository.ListByAppUserIdAsync(teleconsultation.AppUserId)).Any(x => x.PatientId == patient.Id);
            if (!relation)
            {
                return ServiceResponse.Error("Invalid data",
                    new ServiceErrorDetail("invalid_match"));
            }

            // Notifies with the stored teleconsultation's Id, which is the one just validated,
            // rather than the raw request value.
            await eventNotifierService.NotifyTeleconsultationSurveyCompletedAsync(teleconsultation.Id);

            return ServiceResponse.Success();
        }
    }
}
