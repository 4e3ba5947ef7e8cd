/*
 * Handles a MediatR request that simulates a teleconsultation claim for the patient paired with an
 * app user, and returns either the claim or typed error codes. The handler first runs existence
 * checks that gather every failure into one error response. It then finds the app user's patient
 * in the organization, chooses which organization is billed, and loads the optional waiting room,
 * the matching health plan and the procedure before passing them to the claims service. After the
 * existence checks, each later check returns on its first failure. The unit of work is committed
 * only after the service returns a claim, and log entries are scoped by patient id and then by
 * claim id.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Logging.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Apps.Models;

namespace SeldeZo.Application.Services.Billing.Claims.Command.SimulateClaim
{
    /// <summary>
    /// Immutable input for the simulation: the values are set once in the constructor and read by
    /// SimulateClaimCommandHandle.Handle.
    /// </summary>
    public class SimulateClaimCommand : IRequest<ServiceResponseWithSuccessOrError<TeleconsultationClaim,
        SimulateClaimCommandErrorCode>>
    {
        public int AppUserId { get; }
        /// <summary>
        /// Optional. When null, no waiting room is validated or loaded, and null is passed to the
        /// claims service.
        /// </summary>
        public int? WaitingRoomId { get; }
        /// <summary>
        /// Id of the acting user. It is used for the billing permission checks and is passed on to
        /// the claims service.
        /// </summary>
        public long InsertUser { get; }
        public int OrganizationId { get; }
        /// <summary>
        /// Must match the Id of one of the patient's HealthPlans, otherwise the handler returns
        /// invalid_health_plan. The matched plan supplies the financial entity id.
        /// </summary>
        public int PatientHealthPlanId { get; }
        public int ClinicalProcedureId { get; }
        /// <summary>
        /// Optional override of the billed organization. When null, the claim is billed to
        /// OrganizationId.
        /// </summary>
        public int? BillingOrganizationId { get; }

        public SimulateClaimCommand(
            int appUserId, int? waitingRoomId, long insertUser, int organizationId, int patientHealthPlanId, int clinicalProcedureId, int? billingOrganizationId
        )
        {
            AppUserId = appUserId;
            WaitingRoomId = waitingRoomId;
            InsertUser = insertUser;
            OrganizationId = organizationId;
            PatientHealthPlanId = patientHealthPlanId;
            ClinicalProcedureId = clinicalProcedureId;
            BillingOrganizationId = billingOrganizationId;
        }
    }

    /// <summary>
    /// The handler keeps no state between calls other than the injected services held in read-only
    /// fields.
    /// </summary>
    public class SimulateClaimCommandHandle : IRequestHandler<SimulateClaimCommand, ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimCommandErrorCode>>
    {
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<SimulateClaimCommandHandle> logger;
        private readonly IUserPermissionService userPermissionService;

        public SimulateClaimCommandHandle(
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            IAppUserPatientsRepository appUserPatientsRepository, IPatientsRepository patientsRepository,
            IClinicalProceduresRepository clinicalProceduresRepository,
            IValidationOfExistenceService validationOfExistenceService,
            IUnitOfWork unitOfWork,
            ILogger<SimulateClaimCommandHandle> logger,
            IUserPermissionService userPermissionService
        )
        {
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.patientsRepository = patientsRepository;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.validationOfExistenceService = validationOfExistenceService;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Every existence error is reported together; each later stage returns an error response
        /// on its own failure. On success it commits and returns the simulated claim.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimCommandErrorCode>>
            Handle(
                SimulateClaimCommand request, CancellationToken cancellationToken
            )
        {
            // Existence checks come first, so a missing organization, procedure or waiting room is
            // reported before any patient data is loaded.
            List<ServiceErrorDetail<SimulateClaimCommandErrorCode>> errors = await ValidateRequestAsync(request);

            if (errors.Any())
            {
                return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimCommandErrorCode>.Error(
                    errors.ToArray());
            }

            // Looks up the patient paired with the app user within request.OrganizationId. A null
            // result yields invalid_app_user, with the app user id as the detail.
            AppUserPatient appUserPatient =
                await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId, request.OrganizationId);

            if (appUserPatient == null)
            {
                logger.LogWarning(
                    "Couldn't simulate claim because app user {AppUserId} isn't paired with any patient from organization {OrganizationId}",
                    request.AppUserId, request.OrganizationId);
                return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimCommandErrorCode>.Error(
                    new ServiceErrorDetail<SimulateClaimCommandErrorCode>(SimulateClaimCommandErrorCode.invalid_app_user, request.AppUserId.ToString()));
            }

            // All later warnings and the success entry are logged inside a scope that carries the
            // patient id.
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, appUserPatient.PatientId))
            {
                // Billing defaults to the request organization. Example: OrganizationId 5 with
                // BillingOrganizationId 9 bills 9 when the user is a system user or has billing
                // access to 9, and otherwise ends with invalid_billing_organization and detail
                // "9". With BillingOrganizationId null, it bills 5 with no permission check.
                int billingOrganizationId = request.OrganizationId;
                if (request.BillingOrganizationId.HasValue)
                {
                    // The system-user check runs first, so the organization billing check is only
                    // queried for non-system users.
                    if (await userPermissionService.UserIsSystemAsync(request.InsertUser))
                    {
                        billingOrganizationId = request.BillingOrganizationId.Value;
                    }
                    else if (await userPermissionService.UserHasAccessToOrganizationBillingAsync(request.InsertUser, request.BillingOrganizationId.Value))
                    {
                        billingOrganizationId = request.BillingOrganizationId.Value;
                    }
                    else
                    {
                        logger.LogWarning(
                            "Couldn't simulate claim because user {UserId} doesn't have permission to organization {OrganizationId} billing",
                            request.InsertUser, request.BillingOrganizationId);
                        return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimCommandErrorCode>.Error(
                            new ServiceErrorDetail<SimulateClaimCommandErrorCode>(SimulateClaimCommandErrorCode.invalid_billing_organization, request.BillingOrganizationId.ToString()));
                    }
                }

                // Stays null when no waiting room id is given. A given id has already been
                // confirmed to exist by ValidateRequestAsync.
                TeleconsultationWaitingRoom teleconsultationWaitingRoom = null;
                if (request.WaitingRoomId.HasValue)
                    teleconsultationWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId.Value);

                // The patient comes from the pairing rather than from the request, so the
                // requested health plan must belong to that patient.
                Patient patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);

                PatientHealthPlan patientHealthPlan = patient.HealthPlans.FirstOrDefault(x =>
                    x.Id == request.PatientHealthPlanId);

                if (patientHealthPlan == null) 
                {
                    logger.LogWarning(
                        "Couldn't simulate claim because patient health plan {PatientHealthPlanId} doesn't exist",
                        request.PatientHealthPlanId);
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimCommandErrorCode>.Error(
                        new ServiceErrorDetail<SimulateClaimCommandErrorCode>(SimulateClaimCommandErrorCode.invalid_health_plan));
                }

                // The procedure's existence was confirmed in ValidateRequestAsync. It is passed to
                // the service as a one-element list.
                ClinicalProcedure procedure =
                     await clinicalProceduresRepository.GetByIdAsync(request.ClinicalProcedureId); 

                // Passes the chosen billing organization, which may differ from
                // request.OrganizationId, together with the financial entity id of the matched
                // plan.
                TeleconsultationClaim teleconsultationClaim = await teleconsultationClaimsService.SimulateClaim(appUserPatient.AppUser,
                    billingOrganizationId, patient.Id, patientHealthPlan.FinancialEntityId, new List<ClinicalProcedure>(){ procedure },
                    teleconsultationWaitingRoom,
                    request.InsertUser);

                // A null result from the service maps to error_creating_claim, and CommitAsync is
                // not called on that path.
                if (teleconsultationClaim is null)
                {
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimCommandErrorCode>
                        .Error(new ServiceErrorDetail<SimulateClaimCommandErrorCode>(SimulateClaimCommandErrorCode.error_creating_claim));
                }

                // The commit runs only once a claim was returned, and before the claim id is
                // logged and the claim is returned.
                await unitOfWork.CommitAsync();

                // A nested scope, so the success entry carries both the patient id and the claim
                // id.
                using (logger.BeginTraceScope(M1TraceConstants.ClaimId, teleconsultationClaim.Id))
                {
                    logger.LogInformation("Simulated claim {ClaimId}", teleconsultationClaim.Id);
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimCommandErrorCode>.Success(teleconsultationClaim);
                }
            }
        }

        /// <summary>
        /// Runs every check regardless of earlier failures and returns the full list; an empty list
        /// lets Handle proceed. Example: a missing organization and a missing waiting room give two
        /// entries, invalid_organization and invalid_waiting_room, each with the offending id as
        /// its detail.
        /// </summary>
        private async Task<List<ServiceErrorDetail<SimulateClaimCommandErrorCode>>> ValidateRequestAsync(
            SimulateClaimCommand request)
        {
            List<ServiceErrorDetail<SimulateClaimCommandErrorCode>> errors =
                new List<ServiceErrorDetail<SimulateClaimCommandErrorCode>>();

            if (!await validationOfExistenceService.OrganizationExistsAsync(request.OrganizationId))
            {
                logger.LogWarning(
                    "Couldn't simulate claim because organization {OrganizationId} doesn't exist",
                    request.OrganizationId);
                errors.Add(new ServiceErrorDetail<SimulateClaimCommandErrorCode>(SimulateClaimCommandErrorCode.invalid_organization, request.OrganizationId.ToString()));
            }

            // The billing organization is only checked for existence when it is given. Permission
            // to bill it is checked later, in Handle.
            if (request.BillingOrganizationId.HasValue && !await validationOfExistenceService.OrganizationExistsAsync(request.BillingOrganizationId.Value))
            {
                logger.LogWarning(
                    "Couldn't simulate claim because organization {OrganizationId} doesn't exist",
                    request.BillingOrganizationId);
                errors.Add(new ServiceErrorDetail<SimulateClaimCommandErrorCode>(SimulateClaimCommandErrorCode.invalid_billing_organization, request.BillingOrganizationId.ToString()));
            }

            if (!await validationOfExistenceService.ClinicalProcedureExistsAsync(request.ClinicalProcedureId))
            {
                logger.LogWarning(
                    "Couldn't simulate claim because clinical procedure {ClinicalProcedureId} doesn't exist",
                    request.ClinicalProcedureId);
                errors.Add(new ServiceErrorDetail<SimulateClaimCommandErrorCode>(SimulateClaimCommandErrorCode.invalid_clinical_procedure, request.ClinicalProcedureId.ToString()));
            }

            // Only a supplied waiting room id is checked.
            if (request.WaitingRoomId.HasValue &&
                !await validationOfExistenceService.TeleconsultationWaitingRoomExistsAsync(
                    request.WaitingRoomId.Value))
            {
                logger.LogWarning(
                    "Couldn't simulate claim because waiting room {WaitingRoomId} doesn't exist",
                    request.WaitingRoomId);
                errors.Add(new ServiceErrorDetail<SimulateClaimCommandErrorCode>(SimulateClaimCommandErrorCode.invalid_waiting_room, request.WaitingRoomId.ToString()));
            }

            return errors;
        }
    }
}
