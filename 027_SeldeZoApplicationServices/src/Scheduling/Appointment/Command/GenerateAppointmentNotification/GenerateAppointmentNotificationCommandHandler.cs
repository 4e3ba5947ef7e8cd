/*
 * Sends appointment notifications to every app user paired with the appointment's patient. Handle
 * loads the appointment, then the patient, then the patient's app-user pairings. For the requested
 * notification type it calls the matching communications method once per pairing, then commits the
 * unit of work a single time. A missing appointment and a patient with no pairings both end as an
 * invalid_appointment error carrying the appointment id. Construction also configures the Twilio
 * library's static client when the settings provide both an API key and a secret.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.GenerateAppointmentNotification
{
    using System.Collections.Generic;
    using Domain.Apps.Models;
    using Logging.Common;
    using Twilio;

    public class GenerateAppointmentNotificationCommandHandler : IRequestHandler<GenerateAppointmentNotificationsCommand, ServiceResponseWithVoidOrError<GenerateAppointmentNotificationsCommandErrorCode>>
    {
        private readonly ICommunicationsService communicationsService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly ILogger<GenerateAppointmentNotificationCommandHandler> logger;
        private readonly IUnitOfWork unitOfWork;
        private readonly bool twilioInit;

        public GenerateAppointmentNotificationCommandHandler(
            ICommunicationsService communicationsService,
            IAppointmentsRepository appointmentsRepository,
            IAppUserPatientsRepository appUserPatientsRepository,
            IPatientsRepository patientsRepository,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            ILogger<GenerateAppointmentNotificationCommandHandler> logger,
            IUnitOfWork unitOfWork)
        {
            this.communicationsService = communicationsService;
            this.appointmentsRepository = appointmentsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.patientsRepository = patientsRepository;
            this.logger = logger;
            this.unitOfWork = unitOfWork;

            // Both values must be non-empty; a missing key or secret leaves twilioInit false and
            // skips initialisation.
            twilioInit = !string.IsNullOrEmpty(rootTeleconsultationSettings.TwilioSettings.ApiKey) &&
                         !string.IsNullOrEmpty(rootTeleconsultationSettings.TwilioSettings.ApiSecret);

            if (twilioInit)
            {
                // TwilioClient.Init sets process-wide credentials, so this runs again every time a
                // handler instance is created.
                TwilioClient.Init(rootTeleconsultationSettings.TwilioSettings.ApiKey, rootTeleconsultationSettings.TwilioSettings.ApiSecret);
            }
        }

        public async Task<ServiceResponseWithVoidOrError<GenerateAppointmentNotificationsCommandErrorCode>> Handle(GenerateAppointmentNotificationsCommand request, CancellationToken cancellationToken)
        {
            var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);

            if (appointment == null)
            {
                logger.LogWarning("Couldn't generate appointment notification because appointment {AppointmentId} doesn't exist",
                    request.AppointmentId);

                return ServiceResponseWithVoidOrError<GenerateAppointmentNotificationsCommandErrorCode>.Error(
                    new ServiceErrorDetail<GenerateAppointmentNotificationsCommandErrorCode>(GenerateAppointmentNotificationsCommandErrorCode.invalid_appointment,
                        request.AppointmentId.ToString()));
            }

            // Log entries from the steps below share a trace scope keyed by the appointment id.
            using (logger.BeginTraceScope(M1TraceConstants.AppointmentId, request.AppointmentId))
            {
                var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);

                // The pairings lookup gets a one-element list because the repository method takes
                // a list of patient ids.
                var appUserPatients = await appUserPatientsRepository.ListByPatientIdsAsync(new List<int> {patient.Id});

                // With no pairing there is nobody to notify. The invalid_appointment code is
                // reused for this case, so callers cannot tell it apart from a missing appointment
                // by code alone.
                if (!appUserPatients.Any())
                {
                    logger.LogWarning("Couldn't generate appointment notification because patient is not is not paired with any app user");

                    return ServiceResponseWithVoidOrError<GenerateAppointmentNotificationsCommandErrorCode>.Error(
                        new ServiceErrorDetail<GenerateAppointmentNotificationsCommandErrorCode>(GenerateAppointmentNotificationsCommandErrorCode.invalid_appointment, request.AppointmentId.ToString()));
                }
                // Each paired app user gets one call; for example, a patient paired with two app
                // users produces two calls. A notification type other than these two falls out of
                // the switch with nothing sent, yet still commits and reports success.
                switch (request.NotificationType)
                {
                    case Domain.Apps.Models.Enums.NotificationType.SchedulingAppointmentAlert:
                        foreach (var appUserPatient in appUserPatients)
                        {
                            await communicationsService.SchedulingAppointmentAlertAsync(patient.Id, appointment, appUserPatient.AppUserId);
                        }
                        break;

                    case Domain.Apps.Models.Enums.NotificationType.SchedulingAppointment:
                        foreach (var appUserPatient in appUserPatients)
                        {
                            await communicationsService.SchedulingAppointmentAsync(patient.Id, appointment, appUserPatient.AppUserId);
                        }
                        break;
                }

                // The commit runs once, after every communications call in the loop has returned.
                await unitOfWork.CommitAsync();
            }

            return ServiceResponseWithVoidOrError<GenerateAppointmentNotificationsCommandErrorCode>.Success();
        }
    }
}
