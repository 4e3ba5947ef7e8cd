/*
 * Finishes an appointment by loading it and, for phone appointments only, sending the patient a
 * call-finished communication that may include a survey link. A missing appointment is reported as
 * invalid_appointment. Every other contact type returns success at once without sending anything.
 * The work after the lookup runs inside a logging trace scope keyed by the appointment id, so its
 * log entries can be correlated.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.FinishAppointment
{
    using Logging.Common;

    public class FinishAppointmentCommandHandler : IRequestHandler<FinishAppointmentCommand, ServiceResponseWithVoidOrError<FinishAppointmentCommandErrorCode>>
    {
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ISurveyProvidersService surveyProvidersService;
        private readonly ILogger<FinishAppointmentCommandHandler> logger;

        public FinishAppointmentCommandHandler(
            IAppointmentsRepository appointmentsRepository,
            ICommunicationsService communicationsService,
            IPatientsRepository patientsRepository,
            ISurveyProvidersService surveyProvidersService,
            ILogger<FinishAppointmentCommandHandler> logger)
        {
            this.appointmentsRepository = appointmentsRepository;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.surveyProvidersService = surveyProvidersService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<FinishAppointmentCommandErrorCode>> Handle(FinishAppointmentCommand request, CancellationToken cancellationToken)
        {
            var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);

            if (appointment == null)
            {
                logger.LogWarning("Couldn't finish appointment because appointment {AppointmentId} doesn't exist", request.AppointmentId);

                return ServiceResponseWithVoidOrError<FinishAppointmentCommandErrorCode>.Error(
                    new ServiceErrorDetail<FinishAppointmentCommandErrorCode>(FinishAppointmentCommandErrorCode.invalid_appointment));
            }

            // The scope is disposed on every return inside the block, including the early success
            // for non-phone appointments.
            using (logger.BeginTraceScope(M1TraceConstants.AppointmentId, appointment.Id))
            {
                if (appointment.ContactType == ContactType.PHONE)
                {
                    // Defaults to an empty string so that a failed survey lookup still lets the
                    // communication go out, just without a link.
                    var surveyUrl = string.Empty;

                    // Any error from the survey provider is ignored rather than returned; its
                    // model is taken only on success.
                    var surveyResult = await surveyProvidersService.GetSurveyAsync(request.AppointmentId);

                    if (!surveyResult.HasError)
                        surveyUrl = surveyResult.Model;

                    // The patient is looked up by the appointment's PatientId and passed whole to
                    // the communications service, together with the appointment's organization id.
                    var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);
                    await communicationsService.PhoneCallFinishAsync(patient, appointment.Organization.Id,
                        request.InsertUser, surveyUrl, appointment.Id);
                }
                else
                {
                    // Non-phone appointments have no finishing step here, so they succeed without
                    // the info log below.
                    return ServiceResponseWithVoidOrError<FinishAppointmentCommandErrorCode>.Success();
                }

                // Logged only for phone appointments, after the communication call has returned.
                logger.LogInformation("Finished appointment {AppointmentId}", request.AppointmentId);

                return ServiceResponseWithVoidOrError<FinishAppointmentCommandErrorCode>.Success();
            }
        }
    }
}
