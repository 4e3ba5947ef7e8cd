/*
 * Handles a patient who did not complete check-in for a scheduled teleconsultation. The handler
 * requires the teleconsultation to exist, to be SCHEDULED and to be in the CHECKIN state. If it is
 * linked to an appointment that is not yet Missed, the handler records a Missed patient movement,
 * marks pending billing procedures and encounters as missed, removes the patient from the waiting
 * room and marks the appointment missed with the request's reason. It then cancels the
 * teleconsultation, its payment and its claims, and updates the waiting-time record. One
 * CommitAsync saves everything, and the missed check-in communication is sent last.
 */
using System.Threading;
using System.Threading.Tasks;

using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using SeldeZo.Application.Services.Scheduling.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;

using Microsoft.Extensions.Logging;

using API.Services.Responses;
using API.UnitOfWork;

using MediatR;

using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientMissedCheckin
{
    /// <summary>
    /// Handles SetPatientMissedCheckinCommand; the response is either success or an error carrying
    /// SetPatientMissedCheckinCommandErrorCode.
    /// </summary>
    public class SetPatientMissedCheckinCommandHandler : IRequestHandler<SetPatientMissedCheckinCommand, ServiceResponseWithVoidOrError<SetPatientMissedCheckinCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ICommunicationsService communicationsService; 
        private readonly IPatientsRepository patientsRepository; 
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IWaitingRoomsService waitingRoomsService;
        private readonly IEncountersRepository encountersRepository;
        private readonly IBillingClinicalProceduresRepository billingClinicalProceduresRepository;
        private readonly IPatientMovementRepository patientMovementRepository;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ITeleconsultationClaimsRepository teleconsultationClaimsRepository;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly ILogger<SetPatientMissedCheckinCommandHandler> logger;

        private readonly CrossCutting.Settings.Settings.ConstantEntitiesIdentifiers entitiesIdentifiers;

        public SetPatientMissedCheckinCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ICommunicationsService communicationsService, 
            IPatientsRepository patientsRepository,
            IAppointmentsRepository appointmentsRepository,
            IWaitingRoomsService waitingRoomsService,
            IEncountersRepository encountersRepository,
            IBillingClinicalProceduresRepository billingClinicalProceduresRepository,
            IPatientMovementRepository patientMovementRepository,
            ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            IAppUserPatientsRepository appUserPatientsRepository,
            ITeleconsultationClaimsRepository teleconsultationClaimsRepository,
            ILogger<SetPatientMissedCheckinCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.waitingRoomsService = waitingRoomsService;
            this.encountersRepository = encountersRepository;
            this.billingClinicalProceduresRepository = billingClinicalProceduresRepository;
            this.patientMovementRepository = patientMovementRepository;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationClaimsRepository = teleconsultationClaimsRepository;
            this.logger = logger;
        }

        /// <summary>
        /// Three checks run in order, and each returns its own error code before anything is
        /// changed. Later failures surface as exceptions rather than error responses, except claim
        /// cancellation, which only logs.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<SetPatientMissedCheckinCommandErrorCode>> Handle(SetPatientMissedCheckinCommand request, CancellationToken cancellationToken)
        {
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation is null)
            {
                logger.LogWarning("Couldn't set patient missed check-in because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                // The requested id, for example 42, is returned as the detail string "42".
                return ServiceResponseWithVoidOrError<SetPatientMissedCheckinCommandErrorCode>.Error(new ServiceErrorDetail<SetPatientMissedCheckinCommandErrorCode>(SetPatientMissedCheckinCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            if (teleconsultation.Type is not TeleconsultationType.SCHEDULED)
            {
                logger.LogWarning("Couldn't set patient missed check-in because teleconsultation type is {TeleconsultationType}", teleconsultation.Type);
                return ServiceResponseWithVoidOrError<SetPatientMissedCheckinCommandErrorCode>.Error(new ServiceErrorDetail<SetPatientMissedCheckinCommandErrorCode>(SetPatientMissedCheckinCommandErrorCode.invalid_teleconsultation_type));
            }

            // Only a teleconsultation currently in CHECKIN can be marked as missed; any other
            // state returns invalid_teleconsultation_state.
            if (teleconsultation.State is not TeleconsultationState.CHECKIN)
            {
                logger.LogWarning("Couldn't set patient missed check-in because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                return ServiceResponseWithVoidOrError<SetPatientMissedCheckinCommandErrorCode>.Error(new ServiceErrorDetail<SetPatientMissedCheckinCommandErrorCode>(SetPatientMissedCheckinCommandErrorCode.invalid_teleconsultation_state));
            }

            // The paying patient is loaded once and used both for the patient movement and for the
            // final communication.
            var patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

            // The pattern match runs the appointment block only when AppointmentId has a value; a
            // teleconsultation without an appointment goes straight to cancellation.
            if (teleconsultation.ClinicalTeleconsultation.AppointmentId is long appointmentId)
            {
                var appointment = await this.appointmentsRepository.GetByIdAsync(appointmentId);

                // An appointment already in Missed skips this whole block, so no second movement,
                // procedure change or encounter change is made for it.
                if (appointment.PatientPresenceState is not PatientPresenceState.Missed)
                {
                    // The movement records the Missed presence state, the acting user, the
                    // appointment and the patient.
                    var move = new PatientMovement(PatientPresenceState.Missed, request.InsertUser, appointment, patient);

                    this.patientMovementRepository.Add(move);

                    // Pending billing procedures are found by the appointment's Pk, while the
                    // waiting room and encounters below are looked up by its Id. Procedures are
                    // changed in place with no repository update call, whereas each encounter is
                    // passed to UpdateAsync.
                    var procedures = await this.billingClinicalProceduresRepository.GetPendingByAppointmentPkAsync(appointment.Pk);
                    foreach (var procedure in procedures)
                    {
                        procedure.SetMissed();
                    }

                    // The patient is removed from the waiting room for this appointment before the
                    // appointment itself is marked missed.
                    await this.waitingRoomsService.RemovePatientByAppointmentIdAsync(appointment.Id);

                    var encounters = await this.encountersRepository.GetByAppointmentAsync(appointment.Id);
                    foreach (var encounter in encounters)
                    {
                        encounter.SetMissed();
                        await this.encountersRepository.UpdateAsync(encounter);
                    }

                    // MissedReason comes from the request and is stored on the appointment, which
                    // is then updated through its repository.
                    appointment.SetMissed(request.MissedReason);
                    await this.appointmentsRepository.UpdateAsync(appointment);
                }
            }

            // The teleconsultation and its payment are cancelled whether or not an appointment was
            // present.
            teleconsultation.Cancel();
            teleconsultation.TeleconsultationPayment.Cancel();

            // CancelClaim returns a boolean; false only produces a warning and processing
            // continues, so a claim that cannot be cancelled never stops the teleconsultation from
            // being cancelled.
            if (!await this.teleconsultationClaimsService.CancelClaim(teleconsultation.TeleconsultationPayment.TeleconsultationClaim, request.InsertUser))
            {
                logger.LogWarning("Couldn't cancel claim {ClaimId}", teleconsultation.TeleconsultationPayment.TeleconsultationClaim.Id);
            }

            // After the payment's own claim, every claim the repository returns for this
            // teleconsultation id goes through the same cancel-or-warn step.
            var teleconsultationClaims = await teleconsultationClaimsRepository.GetByTeleconsultationIdAsync(teleconsultation.Id);

            foreach (var claim in teleconsultationClaims)
            {
                if (!await this.teleconsultationClaimsService.CancelClaim(claim, request.InsertUser))
                {
                    logger.LogWarning("Couldn't cancel claim {ClaimId}", claim.Id);
                }
            }

            // Runs after Cancel, so it receives the teleconsultation with the cancellation already
            // applied.
            await this.teleconsultationWaitingTimesService.UpdateTransactionAsync(teleconsultation);

            // The single commit for all the changes above; nothing in this handler commits
            // earlier.
            await unitOfWork.CommitAsync();

            // Sent after the commit, so if MissCheckInAsync throws, the cancellation and
            // appointment changes are already saved.
            await this.communicationsService.MissCheckInAsync(patient, teleconsultation, request.InsertUser);

            logger.LogInformation("Set patient missed check-in for teleconsultation {TeleconsultationId}", teleconsultation.Id);

            return ServiceResponseWithVoidOrError<SetPatientMissedCheckinCommandErrorCode>.Success();
        }
    }
}
