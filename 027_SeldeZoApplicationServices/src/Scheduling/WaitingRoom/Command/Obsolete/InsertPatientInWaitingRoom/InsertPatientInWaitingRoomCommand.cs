/*
 * Puts a patient into a waiting room for an appointment and returns a ServiceResponse that is
 * Success whenever no exception occurs. The handler inserts the waiting-room entry through the
 * service, then marks the appointment as admitted and updates it. If a teleconsultation belongs to
 * that appointment, the handler sets it in the waiting room and records the event through the
 * events service. It then informs the patient linked to the teleconsultation's app user, when that
 * link exists, and notifies listeners. A single commit at the end stores the pending changes,
 * after all messages have gone out.
 */
using System;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Common;
using API.UnitOfWork;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;

namespace SeldeZo.Application.Services.Scheduling.WaitingRoom.Command.Obsolete.InsertPatientInWaitingRoom
{
    /// <summary>
    /// Immutable request; its ScheduleType, ForcedOrder, SchedulePk, AppointmentId and PatientId
    /// make up the waiting-room entry.
    /// </summary>
    public class InsertPatientInWaitingRoomCommand : IRequest<ServiceResponse>
    {
        public InsertPatientInWaitingRoomCommand(ScheduleType scheduleType, byte forcedOrder, Guid schedulePk, int patientId, long appointmentId, long insertUser)
        {
            ScheduleType = scheduleType;
            ForcedOrder = forcedOrder;
            SchedulePk = schedulePk;
            PatientId = patientId;
            AppointmentId = appointmentId;
            InsertUser = insertUser;
        }

        public ScheduleType ScheduleType { get; }
        public byte ForcedOrder { get; }
        public Guid SchedulePk { get; }
        public long AppointmentId { get; }
        public int PatientId { get; }
        public long InsertUser { get; }
    }

    public class InsertPatientInWaitingRoomCommandHandler : IRequestHandler<InsertPatientInWaitingRoomCommand, ServiceResponse>
    {
        private readonly IWaitingRoomsService waitingRoomsService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly IEventNotifierService eventNotifierService;
        /// <summary>
        /// Resolves the patient from the app user that owns the teleconsultation.
        /// </summary>
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;

        public InsertPatientInWaitingRoomCommandHandler(IWaitingRoomsService waitingRoomsService,
            IAppointmentsRepository appointmentsRepository, IUnitOfWork unitOfWork,
            ITeleconsultationsRepository teleconsultationsRepository,
            ITeleconsultationEventsObsoleteService teleconsultationEventsService,
            ICommunicationsService communicationsService, IPatientsRepository patientsRepository,
            IEventNotifierService eventNotifierService, IAppUserPatientsObsoleteRepository appUserPatientsRepository)
        {
            this.waitingRoomsService = waitingRoomsService;
            this.appointmentsRepository = appointmentsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.eventNotifierService = eventNotifierService;
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        public async Task<ServiceResponse> Handle(InsertPatientInWaitingRoomCommand request, CancellationToken cancellationToken)
        {
            await waitingRoomsService.InsertPatientInWaitingRoom(new WaitingRoomPatient(
                    request.ScheduleType,
                    request.ForcedOrder,
                    request.SchedulePk,
                    request.AppointmentId,
                    request.PatientId),
                request.InsertUser);

            // The appointment must exist, as SetAdmission is called on it without a null check.
            var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);

            appointment.SetAdmission();
            await appointmentsRepository.UpdateAsync(appointment);

            var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(appointment.Id);
            if (teleconsultation != null)
            {
                teleconsultation.SetInWaitingRoom();
                // The event goes through the service by teleconsultation id only. Meanwhile, the
                // state set just above still waits for the final commit.
                await teleconsultationEventsService.PatientInWaitingRoomAsync(teleconsultation.Id);
                var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(teleconsultation.AppUserId);
                // An app user with no linked patient skips the message but not the notification
                // below. For example, a teleconsultation whose app user has no patient link is
                // still reported as updated.
                if (appUserPatient != null)
                {
                    var patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);
                    await communicationsService.InWaitingRoomAsync(patient, teleconsultation, request.InsertUser);
                }

                // Notification runs before the commit, so an exception from it leaves the
                // appointment update and the teleconsultation state uncommitted.
                await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
            }

            // One commit stores the appointment update and the teleconsultation state together.
            // Any exception before this point leaves them unsaved and propagates instead of
            // becoming an error response.
            await unitOfWork.CommitAsync();
            return ServiceResponse.Success();
        }
    }
}
