/*
 * Finishes an appointment by loading it and, for phone appointments only, sending a
 * phone-call-finished communication to its patient. A missing appointment returns an
 * invalid_appointment error. Any other contact type succeeds without further work. For phone calls
 * a survey link is fetched first and passed on together with the organization id, the requesting
 * user and the appointment id.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.FinishAppointment
{
    public class FinishAppointmentCommandHandler : IRequestHandler<FinishAppointmentCommand, ServiceResponse>
    {
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ISurveyProvidersService surveyProvidersService;

        public FinishAppointmentCommandHandler(IAppointmentsRepository appointmentsRepository,
            ICommunicationsService communicationsService,
            IPatientsRepository patientsRepository,
            ISurveyProvidersService surveyProvidersService)
        {
            this.appointmentsRepository = appointmentsRepository;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.surveyProvidersService = surveyProvidersService;
        }

        public async Task<ServiceResponse> Handle(FinishAppointmentCommand request, CancellationToken cancellationToken)
        {
            var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);
            if (appointment is null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(FinishAppointmentCommandErrorCode.invalid_appointment));
            }

            if (appointment.ContactType == ContactType.PHONE)
            {
                // Starts empty so that the communication still goes out, without a survey link,
                // when the survey provider reports an error.
                var surveyUrl = string.Empty;
                var surveyUrlServiceResponse = await surveyProvidersService.GetSurveyAsync(request.AppointmentId);
                if(!surveyUrlServiceResponse.HasError)
                {
                    surveyUrl = surveyUrlServiceResponse.Model;
                }
                // The patient is looked up through the appointment's PatientId, not through
                // anything in the request.
                var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);

                await communicationsService.PhoneCallFinishAsync(patient, appointment.Organization.Id, request.InsertUser, surveyUrl, appointment.Id);
            }
            
            // Success is returned whether or not a communication was sent.
            return ServiceResponse.Success();
        }
    }
}
