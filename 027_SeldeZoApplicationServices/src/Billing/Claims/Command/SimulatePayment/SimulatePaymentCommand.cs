/*
 * Handles a MediatR request that simulates a teleconsultation payment without a provider: it
 * builds a claim for the patient paired with an app user, creates a payment for that claim, and
 * sends the payment. The app user pairing, the waiting room and the clinical procedure are each
 * looked up, and any failures among them are collected into one error response. The health plan is
 * checked afterwards and fails on its own. The claim, payment and send steps each end with a
 * CommitAsync call, in that order, and log scopes add the claim id and then the payment id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Billing.Claims.Command.SimulatePayment
{
    /// <summary>
    /// Immutable input. Unlike SimulateClaimCommand, the waiting room is required, and there is no
    /// acting user and no billing organization.
    /// </summary>
    public class SimulatePaymentCommand : IRequest<ServiceResponse<TeleconsultationPayment>>
    {
        public int AppUserId { get; }
        public int WaitingRoomId { get; }
        public int OrganizationId { get; }
        public int ClinicalProcedureId { get; }
        /// <summary>
        /// Must match one of the patient's HealthPlans. The match supplies the financial entity id
        /// for the claim.
        /// </summary>
        public int PatientHealthPlanId { get; }

        public SimulatePaymentCommand(
            int appUserId, int waitingRoomId, int organizationId,
            int clinicalProcedureId, int patientHealthPlanId
        )
        {
            AppUserId = appUserId;
            WaitingRoomId = waitingRoomId;
            OrganizationId = organizationId;
            ClinicalProcedureId = clinicalProcedureId;
            PatientHealthPlanId = patientHealthPlanId;
        }
    }

    public class SimulatePaymentCommandHandler : IRequestHandler<SimulatePaymentCommand,
        ServiceResponse<TeleconsultationPayment>>
    {
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<SimulatePaymentCommandHandler> logger;

        public SimulatePaymentCommandHandler(
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            IAppUserPatientsRepository appUserPatientsRepository,
            IPatientsRepository patientsRepository,
            IClinicalProceduresRepository clinicalProceduresRepository,
            IUnitOfWork unitOfWork,
            ILogger<SimulatePaymentCommandHandler> logger
        )
        {
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.patientsRepository = patientsRepository;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
        }

        /// <summary>
        /// Returns an error response when the pairing, waiting room, procedure or health plan is
        /// missing; otherwise it returns the sent payment.
        /// </summary>
        public async Task<ServiceResponse<TeleconsultationPayment>> Handle(SimulatePaymentCommand request,
            CancellationToken cancellationToken)
        {
            // Uses untyped error details, each tagged with a SimulatePaymentCommandErrorCode
            // value.
            List<ServiceErrorDetail> errorDetails = new List<ServiceErrorDetail>();
            AppUserPatient appUserPatient =
                await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId, request.OrganizationId);

            // A missing pairing is recorded but the lookups continue, so one response can report
            // it together with a missing waiting room or procedure.
            if (appUserPatient == null)
            {
                logger.LogWarning(
                    "Couldn't simulate payment because app user {AppUserId} is not paired with any patient from organization {OrganizationId}",
                    request.AppUserId, request.OrganizationId);
                errorDetails.Add(new ServiceErrorDetail(SimulatePaymentCommandErrorCode.invalid_app_user,
                    request.AppUserId.ToString()));
            }

            TeleconsultationWaitingRoom teleconsultationWaitingRoom =
                await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);

            if (teleconsultationWaitingRoom is null)
            {
                logger.LogWarning(
                    "Couldn't simulate payment because waiting room {WaitingRoomId} doesn't exist",
                    request.WaitingRoomId);
                errorDetails.Add(new ServiceErrorDetail(SimulatePaymentCommandErrorCode.invalid_waiting_room,
                    request.WaitingRoomId.ToString()));
            }

            ClinicalProcedure clinicalProcedure =
                await clinicalProceduresRepository.GetByIdAsync(request.ClinicalProcedureId);

            if (clinicalProcedure is null)
            {
                logger.LogWarning(
                    "Couldn't simulate payment because clinical procedure {ClinicalProcedureId} doesn't exist",
                    request.ClinicalProcedureId);
                errorDetails.Add(new ServiceErrorDetail(SimulatePaymentCommandErrorCode.invalid_clinical_procedure,
                    request.ClinicalProcedureId.ToString()));
            }

            // Stops before any patient data is read. Past this point, appUserPatient, the waiting
            // room and the procedure are all non-null.
            if (errorDetails.Any())
            {
                return ServiceResponse<TeleconsultationPayment>.Error(errorDetails.ToArray());
            }

            // The patient is taken from the pairing, so the requested health plan must belong to
            // that patient.
            Domain.Patients.Models.Patient patient =
                await patientsRepository.GetByIdAsync(appUserPatient.PatientId);

            Domain.Patients.Models.PatientHealthPlan patientHealthPlan = patient.HealthPlans.FirstOrDefault(x =>
                x.Id == request.PatientHealthPlanId);

            // Checked after the collected errors, so a bad health plan is only reported once the
            // other three lookups have succeeded.
            if (patientHealthPlan == null)  
            {
                logger.LogWarning(
                    "Couldn't simulate payment because patient health plan {PatientHealthPlanId} doesn't exist",
                    request.PatientHealthPlanId);
                return ServiceResponse<TeleconsultationPayment>.Error(new ServiceErrorDetail(
                    SimulatePaymentCommandErrorCode.invalid_health_plan));
            }

            // Bills request.OrganizationId directly, because this command has no billing
            // organization override.
            TeleconsultationClaim teleconsultationClaim =
                teleconsultationClaimsService.CreateClaimWithOutProvider(appUserPatient.AppUser, clinicalProcedure,
                    teleconsultationWaitingRoom, null, request.OrganizationId, patientHealthPlan.FinancialEntityId,
                    patient.Id);

            // The claim is committed before its Id is read for the trace scope and before the
            // payment is created from it.
            await unitOfWork.CommitAsync();

            using (logger.BeginTraceScope(M1TraceConstants.ClaimId, teleconsultationClaim.Id))
            {
                // The payment is created from the committed claim and is committed in turn before
                // its Id is read for the next scope.
                TeleconsultationPayment teleconsultationPayment =
                    await teleconsultationPaymentsService.CreatePaymentWithOutProvider(teleconsultationClaim);
                await unitOfWork.CommitAsync();

                using (logger.BeginTraceScope(M1TraceConstants.PaymentId, teleconsultationPayment.Id))
                {
                    // Sending is a synchronous call followed by a third commit; only after that is
                    // the payment logged and returned.
                    teleconsultationPaymentsService.SendPaymentWithOutProvider(teleconsultationPayment);
                    await unitOfWork.CommitAsync();

                    logger.LogInformation("Simulated payment {PaymentId} for claim {ClaimId}",
                        teleconsultationPayment.Id, teleconsultationClaim.Id);

                    return ServiceResponse<TeleconsultationPayment>.Success(teleconsultationPayment);
                }
            }
        }
    }
}
