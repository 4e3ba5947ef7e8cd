/*
 * Puts a patient into a waiting room for an appointment and carries the side effects through the
 * appointment and any teleconsultation tied to it. The handler inserts the waiting-room entry
 * through the service, then marks the appointment as admitted and updates it. If a
 * teleconsultation exists for that appointment, it moves to the in-waiting-room state, and its
 * event is registered and committed. Only then is the paying patient contacted and listeners
 * notified. A final commit runs on every path, so the appointment update is saved even when no
 * teleconsultation exists.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.WaitingRoom.Command.InsertPatientInWaitingRoom
{
    /// <summary>
    /// Immutable request whose reply is Unit. ScheduleType, ForcedOrder, SchedulePk, AppointmentId
    /// and PatientId make up the waiting-room entry.
    /// </summary>
    public class InsertPatientInWaitingRoomCommand : IRequest<Unit>
    {
        public InsertPatientInWaitingRoomCommand(ScheduleType scheduleType, byte forcedOrder, Guid schedulePk, int patientId, long appointmentId, long insertUser, string jobExecutionId)
        {
            ScheduleType = scheduleType;
            ForcedOrder = forcedOrder;
            SchedulePk = schedulePk;
            PatientId = patientId;
            AppointmentId = appointmentId;
            InsertUser = insertUser;
            JobExecutionId = jobExecutionId;
        }

        public ScheduleType ScheduleType { get; }
        public byte ForcedOrder { get; }
        public Guid SchedulePk { get; }
        public long AppointmentId { get; }
        public int PatientId { get; }
        public long InsertUser { get; }
        public string JobExecutionId { get; }
    }

    public class InsertPatientInWaitingRoomCommandHandler : IRequestHandler<InsertPatientInWaitingRoomCommand, Unit>
    {
        private readonly IWaitingRoomsService waitingRoomsService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ICommunicationsService communicationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly IEventNotifierService eventNotifierService;

        public InsertPatientInWaitingRoomCommandHandler(IWaitingRoomsService waitingRoomsService,
            IAppointmentsRepository appointmentsRepository, IUnitOfWork unitOfWork,
            ITeleconsultationsRepository teleconsultationsRepository,
            ITeleconsultationEventsService teleconsultationEventsService,
            ICommunicationsService communicationsService,
            IPatientsRepository patientsRepository,
            IEventNotifierService eventNotifierService)
        {
            this.waitingRoomsService = waitingRoomsService;
            this.appointmentsRepository = appointmentsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.eventNotifierService = eventNotifierService;
        }

        public async Task<Unit> Handle(InsertPatientInWaitingRoomCommand request, CancellationToken cancellationToken)
        {
            // The waiting-room entry is written first, before the appointment is loaded, with
            // InsertUser passed alongside it.
            await waitingRoomsService.InsertPatientInWaitingRoom(new WaitingRoomPatient(
                    request.ScheduleType,
                    request.ForcedOrder,
                    request.SchedulePk,
                    request.AppointmentId,
                    request.PatientId),
                request.InsertUser);

            // The appointment must exist, as the result is used without a null check.
            var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);

            appointment.SetAdmission();
            await appointmentsRepository.UpdateAsync(appointment);

            var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(appointment.Id);
            if (teleconsultation != null)
            {
                teleconsultation.SetInWaitingRoom();
                // The state change and event registration happen before the commit so that the
                // commit can include them. The patient is contacted only afterwards.
                teleconsultationEventsService.RegisterPatientInWaitingRoomTransaction(teleconsultation);

                await unitOfWork.CommitAsync();

                // The patient contacted is the teleconsultation's paying patient, which need not
                // be request.PatientId.
                var patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);
                await communicationsService.InWaitingRoomAsync(patient, teleconsultation, request.InsertUser);
                // Runs after the communication call. An exception from either one propagates, and
                // the final commit is not reached.
                await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
            }
            
            // Commits the appointment update on every path. After the earlier commit, it stores
            // any changes still pending.
            await unitOfWork.CommitAsync();
            return Unit.Value;
        }
    }
}
