/*
 * Completes an app user's check-in to a teleconsultation. Guard checks run in order, and the first
 * to fail returns an error. They require that the teleconsultation exists and belongs to the
 * requester, and that the payment exists with its claim belonging to the same user and, when
 * bound, the same teleconsultation. The payment must be neither cancelled nor failed, the claim
 * not cancelled, and the teleconsultation not already in the room. The handler then sets channel
 * and payment and confirms the patient. For scheduled teleconsultations it also updates the
 * clinical episode's claim and possibly a pending procedure's prices. A single commit precedes the
 * waiting-time update and the state notification.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Logging;
using Logging.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckInTeleconsultation
{
    public class CheckInTeleconsultationCommandHandler : IRequestHandler<CheckInTeleconsultationCommand, ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository _teleconsultationsRepository;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Used only after the commit, to schedule an update for the checked-in teleconsultation by
        /// id.
        /// </summary>
        private readonly ITeleconsultationWaitingTimeService _teleconsultationWaitingTimesService;
        private readonly ITeleconsultationPaymentRepository _teleconsultationPaymentRepository;
        private readonly IEventNotifierService _eventNotifierService;
        private readonly IClinicalEpisodesRepository _clinicalEpisodesRepository;
        private readonly IPatientsRepository _patientsRepository;
        private readonly IBillingClinicalProceduresRepository _billingClinicalProceduresRepository;
        private readonly IAppointmentsRepository _appointmentsRepository;
        /// <summary>
        /// Read for BillingWorkflowSettings.ClaimsProvider, which decides whether a pending
        /// procedure's prices are overwritten from the payment's claim.
        /// </summary>
        private readonly IRootTeleconsultationSettings _rootTeleconsultationSettings;
        private readonly ILogger<CheckInTeleconsultationCommandHandler> _logger;

        public CheckInTeleconsultationCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService,
            ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
            IEventNotifierService eventNotifierService,
            IClinicalEpisodesRepository clinicalEpisodesRepository,
            IPatientsRepository patientsRepository,
            IBillingClinicalProceduresRepository billingClinicalProceduresRepository,
            IAppointmentsRepository appointmentsRepository,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            ILogger<CheckInTeleconsultationCommandHandler> logger)
        {
            _teleconsultationsRepository = teleconsultationsRepository;
            _unitOfWork = unitOfWork;
            _teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            _teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            _eventNotifierService = eventNotifierService;
            _clinicalEpisodesRepository = clinicalEpisodesRepository;
            _patientsRepository = patientsRepository;
            _billingClinicalProceduresRepository = billingClinicalProceduresRepository;
            _appointmentsRepository = appointmentsRepository;
            _rootTeleconsultationSettings = rootTeleconsultationSettings;
            _logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>> Handle(CheckInTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            // The lookup runs outside the trace scope, so this not-found warning logs the
            // requested id explicitly and returns it as the error detail.
            var teleconsultation = await _teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                _logger.LogWarning("Couldn't check-in because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>.Error(
                    new ServiceErrorDetail<CheckInTeleconsultationCommandErrorCode>(
                        CheckInTeleconsultationCommandErrorCode.invalid_teleconsultation,
                        request.TeleconsultationId.ToString()));
            }

            using (_logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // The requester must own the teleconsultation. A mismatch returns the same
                // invalid_teleconsultation code and detail as a missing teleconsultation, so the
                // two cases look identical to the caller.
                if (teleconsultation.AppUserId != request.AppUserId)
                {
                    _logger.LogWarning("Couldn't check-in because app user {AppUserId} doesn't match the teleconsultation app user {TeleconsultationAppUserId}", request.AppUserId, teleconsultation.AppUserId);
                    return ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>.Error(
                        new ServiceErrorDetail<CheckInTeleconsultationCommandErrorCode>(
                            CheckInTeleconsultationCommandErrorCode.invalid_teleconsultation,
                            request.TeleconsultationId.ToString()));
                }

                // The payment is loaded on its own by id; the checks that follow tie it to this
                // requester and teleconsultation through its claim.
                var teleconsultationPayment = await _teleconsultationPaymentRepository
                    .GetByIdAsync(request.PaymentId);
                if (teleconsultationPayment == null)
                {
                    _logger.LogWarning("Couldn't check-in because payment {PaymentId} doesn't exist", request.PaymentId);
                    return ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>.Error(
                        new ServiceErrorDetail<CheckInTeleconsultationCommandErrorCode>(
                            CheckInTeleconsultationCommandErrorCode.invalid_payment,
                            request.PaymentId.ToString()));
                }

                // The claim behind the payment must belong to the same app user as the request;
                // otherwise check-in fails with invalid_payment.
                if (teleconsultationPayment.TeleconsultationClaim.AppUserId != request.AppUserId)
                {
                    _logger.LogWarning("Couldn't check-in because app user {AppUserId} doesn't match the payment's claim app user {teleconsultationPaymentAppUserId}", request.AppUserId, teleconsultationPayment.TeleconsultationClaim.AppUserId);
                    return ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>.Error(
                        new ServiceErrorDetail<CheckInTeleconsultationCommandErrorCode>(
                            CheckInTeleconsultationCommandErrorCode.invalid_payment,
                            request.PaymentId.ToString()));
                }

                // A claim not yet bound to any teleconsultation passes this check, and one bound
                // to a different teleconsultation is rejected. Example: a claim bound to 42 passes
                // a check-in on 42 and fails one on 43. An unbound claim passes either.
                if (teleconsultationPayment.TeleconsultationClaim.TeleconsultationId != null
                    && teleconsultation.Id != teleconsultationPayment.TeleconsultationClaim.TeleconsultationId)
                {
                    _logger.LogWarning("Couldn't check-in because teleconsultation {TeleconsultationId} doesn't match the payment's claim teleconsultation {teleconsultationPaymentTeleconsultationId}", teleconsultation.Id, teleconsultationPayment.TeleconsultationClaim.TeleconsultationId);
                    return ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>.Error(
                        new ServiceErrorDetail<CheckInTeleconsultationCommandErrorCode>(
                            CheckInTeleconsultationCommandErrorCode.invalid_payment,
                            request.PaymentId.ToString()));
                }

                // Only CANCEL and PAYMENT_ERROR block check-in here; any other payment state is
                // accepted.
                if (teleconsultationPayment.PaymentState == TeleconsultationPaymentState.CANCEL ||
                    teleconsultationPayment.PaymentState == TeleconsultationPaymentState.PAYMENT_ERROR)
                {
                    _logger.LogWarning("Couldn't check-in because payment state is {PaymentState}", teleconsultationPayment.PaymentState);
                    return ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>.Error(
                        new ServiceErrorDetail<CheckInTeleconsultationCommandErrorCode>(
                             CheckInTeleconsultationCommandErrorCode.invalid_payment_state));
                }

                // A cancelled claim is reported with the same invalid_payment_state code as a
                // rejected payment state, with no detail text.
                if (teleconsultationPayment.TeleconsultationClaim.IsCancelled)
                {
                    _logger.LogWarning("Couldn't check-in because teleconsultation claim is cancelled");
                    return ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>.Error(
                        new ServiceErrorDetail<CheckInTeleconsultationCommandErrorCode>(
                            CheckInTeleconsultationCommandErrorCode.invalid_payment_state));
                }

                // A teleconsultation already IN_ROOM cannot be checked in again, and every other
                // state proceeds. This error carries no detail text, unlike the earlier
                // invalid_teleconsultation errors.
                if (teleconsultation.State == TeleconsultationState.IN_ROOM)
                {
                    _logger.LogWarning("Couldn't check-in because teleconsultation state is in room");
                    return ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>.Error(
                        new ServiceErrorDetail<CheckInTeleconsultationCommandErrorCode>(
                            CheckInTeleconsultationCommandErrorCode.invalid_teleconsultation));
                }

                // Entity changes start only after every guard has passed, so a rejected request
                // leaves the teleconsultation untouched; the single commit below saves these
                // changes.
                teleconsultation.SetChannel(request.CommunicationChannel);
                teleconsultation.SetPayment(teleconsultationPayment);
                teleconsultation.ConfirmPatient();


                // Billing updates apply only to SCHEDULED teleconsultations. This branch relies on
                // ClinicalTeleconsultation.AppointmentId having a value, since Value is read
                // without a check.
                if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                {
                    var clinicalEpisode = await _clinicalEpisodesRepository.GetByAppointmentIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);

                    // A missing clinical episode is only logged. Check-in still completes and
                    // commits, just without any billing updates.
                    if (clinicalEpisode == null)
                    {
                       _logger.LogWarning("Couldn't get clinical episode billing for appointment {AppointmentId}", teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                    }
                    else
                    {
                        var patient = await _patientsRepository.GetByIdAsync(clinicalEpisode.PatientId);

                        // The health plan is matched by the plan id stored on the episode billing.
                        // It is null when the billing has no plan id or the patient has no plan
                        // with that id.
                        var healthPlan = patient.HealthPlans.FirstOrDefault(x => x.Id == clinicalEpisode.ClinicalEpisodeBilling.PatientHealthPlanId);

                        // An existing claim number is logged next to the incoming claim
                        // identifier. The claim itself changes only through UpdateClaim below,
                        // when a health plan is found.
                        if (!string.IsNullOrEmpty(clinicalEpisode.ClinicalEpisodeBilling.ClaimNumber))
                        {
                            _logger.LogWarning("Updated claim for appointment {AppointmentId}: {OldClaimNumber} -> {ClaimNumber}", teleconsultation.ClinicalTeleconsultation.AppointmentId.Value, clinicalEpisode.ClinicalEpisodeBilling.ClaimNumber, teleconsultationPayment.TeleconsultationClaim.ClaimIdentifier);
                        }

                        // The claim is written only when the billing names a plan and the patient
                        // has that plan. Both failing cases are logged and skipped without failing
                        // the check-in.
                        if (clinicalEpisode.ClinicalEpisodeBilling.PatientHealthPlanId != null)
                        {
                            if (healthPlan == null)
                            {
                                _logger.LogWarning("Patient health plan {PatientHealthPlanId} not found for appointment {AppointmentId}", clinicalEpisode.ClinicalEpisodeBilling.PatientHealthPlanId, teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                            }
                            else
                            {
                                // The claim receives the plan's financial entity and the payment
                                // claim's identifier. UpdateAsync hands the episode to the
                                // repository ahead of the shared commit.
                                clinicalEpisode.ClinicalEpisodeBilling.UpdateClaim(healthPlan.FinancialEntityId,teleconsultationPayment.TeleconsultationClaim.ClaimIdentifier);
                                await _clinicalEpisodesRepository.UpdateAsync(clinicalEpisode);
                            }
                        }
                        else
                        {
                            _logger.LogWarning("Clinical episode billing patient health plan not found for appointment {AppointmentId}", teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                        }

                        // Pending billing procedures are looked up by the appointment's Pk rather
                        // than by the appointment id used everywhere else here.
                        var appointment = await _appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                        var pendingProcedures = await _billingClinicalProceduresRepository.GetPendingByAppointmentPkAsync(appointment.Pk);

                        // Prices are copied from the claim only when exactly one procedure is
                        // pending and the configured claims provider matches. With zero or several
                        // pending procedures, or another provider, prices stay as they are.
                        // Example: two pending procedures leave both untouched.
                        if (pendingProcedures.Count == 1 &&
                            _rootTeleconsultationSettings.BillingWorkflowSettings.ClaimsProvider == ClaimsProvider.DALTENO)
                             {
                            pendingProcedures.First()
                                .UpdatePrices(teleconsultationPayment.TeleconsultationClaim.EntityAmount,
                                    teleconsultationPayment.TeleconsultationClaim.PatientAmount,
                                    teleconsultationPayment.TeleconsultationClaim.BillingClinicalProcedureCode,
                                    healthPlan.FinancialEntityId);
                        }
                    }

                }

                // One commit saves the channel, payment, patient confirmation and any billing
                // changes together. It runs before scheduling and notifying, so those follow-ups
                // act on saved state.
                await _unitOfWork.CommitAsync();

                // Both follow-ups need only the teleconsultation id. If the commit throws, neither
                // of them runs.
                _teleconsultationWaitingTimesService.ScheduleUpdate(teleconsultation.Id);
                await _eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

                _logger.LogInformation("Completed check-in for teleconsultation {TeleconsultationId} with payment {PaymentId}", teleconsultation.Id, teleconsultationPayment.Id);
                return ServiceResponseWithVoidOrError<CheckInTeleconsultationCommandErrorCode>.Success();
            }
        }
    }
}
