/*
 * Re-attaches a cancelled or finished scheduled teleconsultation to its appointment and restarts
 * the patient flow. Handle checks that the teleconsultation exists, is of SCHEDULED type and is in
 * an allowed state. It then loads the appointment, picks a push-capable device and commits the
 * changes. Only after that does it notify the paying patient and queue a waiting-time update. Each
 * failed check returns an error message before anything is changed or committed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.TransferAssociatedTeleconsultation
{
    public class TransferAssociatedTeleconsultationCommandHandler : IRequestHandler<TransferAssociatedTeleconsultationCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ICommunicationsService communicationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimeService;

        public TransferAssociatedTeleconsultationCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IAppointmentsRepository appointmentsRepository,
            IUnitOfWork unitOfWork,
            ICommunicationsService communicationsService,
            IPatientsRepository patientsRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ITeleconsultationWaitingTimeService teleconsultationWaitingTimeService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.unitOfWork = unitOfWork;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.teleconsultationWaitingTimeService = teleconsultationWaitingTimeService;
        }

        public async Task<ServiceResponse> Handle(TransferAssociatedTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            // The teleconsultation is found by the request's appointment id, and every error
            // message below shows that same id.
            var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(request.AppointmentId);
            if (teleconsultation == null)
            {
                return ServiceResponse.Error($"Teleconsultation with appointment {request.AppointmentId} doesn't exist");
            }
            if (teleconsultation.Type != TeleconsultationType.SCHEDULED)
            {
                return ServiceResponse.Error($"Teleconsultation {request.AppointmentId} is not a schedule consultation");
            }
            // Only cancelled or finished consultations pass this check; a teleconsultation in any
            // other state is rejected.
            if (!new List<TeleconsultationState> { TeleconsultationState.CANCELLED, TeleconsultationState.CANCELLED, TeleconsultationState.FINISHED_CONSULTATION }.Contains(teleconsultation.State))
            {
                return ServiceResponse.Error($"Teleconsultation {request.AppointmentId} cannot be rescheduled");
            }

            // The appointment id comes from the teleconsultation's clinical record, not from the
            // request. Reading Value throws InvalidOperationException if that id is null.
            var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
            if (appointment == null)
            {
                return ServiceResponse.Error("It was not possible to get the associated appointment");
            }
            
            // All device links of the teleconsultation's app user are fetched so that one with a
            // PushKit identifier can be chosen below.
            var appUserDeviceLinks = await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            // The appointment's start date becomes the teleconsultation's scheduled time.
            teleconsultation.AssociateToAppointment(appointment.Id, appointment.Period.StartDate);
            // The first linked device with a non-empty PushKit identifier is passed. If no device
            // has one, or the user has no links, null is passed.
            teleconsultation.ResetPatientFlow(appUserDeviceLinks.FirstOrDefault(x => !string.IsNullOrEmpty(x.Device?.PushKitNotificationSystemIdentifier))?.Device);
            // The commit runs before the notification and the waiting-time update, so a failure in
            // those later steps does not undo the re-association.
            await unitOfWork.CommitAsync();

            // The notified patient is the teleconsultation's PaymentPatientId, not the
            // appointment's PatientId.
            var patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);
            await communicationsService.ScheduleAsync(patient, teleconsultation, request.InsertUser);

            // This call is not awaited; it only schedules a waiting-time update for this
            // teleconsultation.
            teleconsultationWaitingTimeService.ScheduleUpdate(teleconsultation.Id);
            
            return ServiceResponse.Success();
        }
    }
}
