/*
 * Re-syncs the teleconsultation attached to an appointment after the appointment changes. Handle
 * loads the appointment, then the teleconsultation found by that appointment id, and refuses
 * teleconsultations that are finished, in the room or cancelled. Otherwise it moves the
 * teleconsultation's date to the appointment's start, resets its patient flow, updates
 * waiting-time data and commits the unit of work. Only after the commit does it load the patient
 * and schedule communications for the new date. Missing appointment, missing teleconsultation and
 * blocked state each return their own error code and log a warning.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System.Collections.Generic;
using System.Linq;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using Logging.Common;
using System;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.TransferAssociatedTeleconsultation
{
    public class TransferAppointmentTeleconsultationCommandHandler : IRequestHandler<TransferAppointmentTeleconsultationCommand, ServiceResponseWithVoidOrError<TransferAppointmentTeleconsultationCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ICommunicationsService communicationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly ILogger<TransferAppointmentTeleconsultationCommandHandler> logger;

        public TransferAppointmentTeleconsultationCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IAppointmentsRepository appointmentsRepository,
            IUnitOfWork unitOfWork,
            ICommunicationsService communicationsService,
            IPatientsRepository patientsRepository,
            ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService,
            ILogger<TransferAppointmentTeleconsultationCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.unitOfWork = unitOfWork;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<TransferAppointmentTeleconsultationCommandErrorCode>> Handle(TransferAppointmentTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            // A missing appointment fails as invalid_appointment before any trace scope exists, so
            // this warning carries the id in its message instead.
            var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);

            if (appointment == null)
            {
                logger.LogWarning("Couldn't transfer teleconsultation associated to appointment because appointment {AppointmentId} doesn't exist", request.AppointmentId);
                return ServiceResponseWithVoidOrError<TransferAppointmentTeleconsultationCommandErrorCode>.Error(
                    new ServiceErrorDetail<TransferAppointmentTeleconsultationCommandErrorCode>(TransferAppointmentTeleconsultationCommandErrorCode.invalid_appointment));
            }

            // Nested scopes attach the appointment, patient and, further in, teleconsultation ids
            // to every log written inside them, so the later warnings and the success message need
            // not repeat them.
            using (logger.BeginTraceScope(M1TraceConstants.AppointmentId, appointment.Id))
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, appointment.PatientId))
            {
                var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(request.AppointmentId);

                // An appointment with no teleconsultation is reported as invalid_appointment_type,
                // since only appointments with one can be transferred.
                if (teleconsultation == null)
                {
                    logger.LogWarning("Couldn't transfer teleconsultation associated to appointment because no associated teleconsultation was found");
                    return ServiceResponseWithVoidOrError<TransferAppointmentTeleconsultationCommandErrorCode>.Error(
                        new ServiceErrorDetail<TransferAppointmentTeleconsultationCommandErrorCode>(TransferAppointmentTeleconsultationCommandErrorCode.invalid_appointment_type));
                }

                using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
                {
                    // Both CANCELLED and CANCELLED_MD block the transfer, as do a finished
                    // consultation and a patient already in the room; any other state, such as one
                    // still waiting, goes on.
                    var invalidStates = new List<TeleconsultationState> { TeleconsultationState.FINISHED_CONSULTATION, TeleconsultationState.IN_ROOM, TeleconsultationState.CANCELLED_MD, TeleconsultationState.CANCELLED };
                    if (invalidStates.Contains(teleconsultation.State))
                    {
                        logger.LogWarning("Couldn't transfer teleconsultation associated to appointment because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                        return ServiceResponseWithVoidOrError<TransferAppointmentTeleconsultationCommandErrorCode>.Error(
                            new ServiceErrorDetail<TransferAppointmentTeleconsultationCommandErrorCode>(TransferAppointmentTeleconsultationCommandErrorCode.invalid_teleconsultation_state));
                    }

                    // The new date comes from the appointment's Period.StartDate; the patient flow
                    // is reset with the device the teleconsultation already has, so the device is
                    // kept while the flow starts again.
                    teleconsultation.UpdateDate(appointment.Period.StartDate);
                    teleconsultation.ResetPatientFlow(teleconsultation.Device);

                    // Runs after the date and flow reset, so the waiting-time service is given the
                    // teleconsultation with its new date.
                    await teleconsultationWaitingTimesService.UpdateTransactionAsync(teleconsultation);

                    // The commit comes before scheduling communications, so if it throws, no
                    // messages are scheduled for a date that was never saved.
                    await unitOfWork.CommitAsync();

                    // The patient is loaded by the appointment's PatientId, the same id used in
                    // the trace scope above.
                    var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);
                    await communicationsService.ScheduleAsync(patient, teleconsultation, request.InsertUser);

                    logger.LogInformation("Transfered teleconsultation {TeleconsultationId} associated to appointment {AppointmentId}", teleconsultation.Id, appointment.Id);

                    return ServiceResponseWithVoidOrError<TransferAppointmentTeleconsultationCommandErrorCode>.Success();
                }
            }
        }
    }
}
