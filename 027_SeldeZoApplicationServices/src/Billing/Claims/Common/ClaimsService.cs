using API.Services.Responses;
using Logging.Common;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Billing.Claims.Common.Models;
using SeldeZo.Application.Services.Billing.Claims.Common.Models.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Billing.Claims.Common
{
    /// <summary>
    /// Creates a claim for an app user paired with a patient of the organization. The claim is only
    /// staged: the caller commits the unit of work when the result has no error.
    /// </summary>
    public class ClaimsService : IClaimsService
    {
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUserPermissionService userPermissionService;
        private readonly ILogger<ClaimsService> logger;

        public ClaimsService(
            IAppUserPatientsRepository appUserPatientsRepository,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            IClinicalProceduresRepository clinicalProceduresRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            IValidationOfExistenceService validationOfExistenceService,
            IUserPermissionService userPermissionService,
            ILogger<ClaimsService> logger)
        {
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
        }

        /// <summary>
        /// Existence errors are collected and returned together; the checks after them stop at the
        /// first failure.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimErrorCode>> CreateClaimTransactionAsync(CreateClaim createClaim)
        {
            // Every existence check runs before any return, so a request with several bad ids gets
            // all their errors at once.
            var errors = await ValidateAsync(createClaim);
            if (errors.Any())
            {
                return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimErrorCode>.Error(errors.ToArray());
            }

            // Pairing is looked up in the claim's organization, never in the billing organization.
            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(createClaim.AppUserId, createClaim.OrganizationId);
            if (appUserPatient == null)
            {
                logger.LogWarning("Couldn't create claim because app user {AppUserId} isn't paired with any patient from organization {OrganizationId}",
                    createClaim.AppUserId, createClaim.OrganizationId);
                return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimErrorCode>.Error(
                    new ServiceErrorDetail<CreateClaimErrorCode>(CreateClaimErrorCode.invalid_app_user, createClaim.AppUserId.ToString()));
            }

            // Everything logged from here on is tagged with the paired patient's id.
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, appUserPatient.PatientId))
            {
                // Billing goes to the claim's organization unless another one is asked for and the
                // user is a system user or has billing access to it.
                int billingOrganizationId = createClaim.OrganizationId;
                // Existence of the billing organization was already checked in ValidateAsync; this
                // block only decides permission.
                if (createClaim.BillingOrganizationId.HasValue)
                {
                    // A system user skips the billing-access check, because the second call runs
                    // only when the first is false.
                    if (await userPermissionService.UserIsSystemAsync(createClaim.InsertUser) ||
                        await userPermissionService.UserHasAccessToOrganizationBillingAsync(createClaim.InsertUser, createClaim.BillingOrganizationId.Value))
                    {
                        billingOrganizationId = createClaim.BillingOrganizationId.Value;
                    }
                    else
                    {
                        logger.LogWarning("Couldn't create claim because user {UserId} doesn't have permission to organization {OrganizationId} billing",
                            createClaim.InsertUser, createClaim.BillingOrganizationId);
                        return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimErrorCode>.Error(
                            new ServiceErrorDetail<CreateClaimErrorCode>(CreateClaimErrorCode.invalid_billing_organization, createClaim.BillingOrganizationId.ToString()));
                    }
                }

                // Each record is read only when its id is given; an id left out leaves null here.
                TeleconsultationWaitingRoom waitingRoom = null;
                if (createClaim.WaitingRoomId.HasValue)
                {
                    waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(createClaim.WaitingRoomId.Value);
                }

                Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = null;
                if (createClaim.TeleconsultationId.HasValue)
                {
                    teleconsultation = await teleconsultationsRepository.GetByIdAsync(createClaim.TeleconsultationId.Value);
                }

                ClinicalProcedure clinicalProcedure = null;
                if (createClaim.ClinicalProcedureId.HasValue)
                {
                    clinicalProcedure = await clinicalProceduresRepository.GetByIdAsync(createClaim.ClinicalProcedureId.Value);
                }

                // The patient comes from the pairing, not from the request, and
                // billingOrganizationId may differ from OrganizationId.
                var claim = await teleconsultationClaimsService.CreateClaimAsync(appUserPatient.AppUser, billingOrganizationId, appUserPatient.PatientId,
                    createClaim.FinancialEntityId, clinicalProcedure, waitingRoom, createClaim.InsertUser, teleconsultation);

                // A null claim becomes error_creating_claim with no value.
                if (claim == null)
                {
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimErrorCode>.Error(
                        new ServiceErrorDetail<CreateClaimErrorCode>(CreateClaimErrorCode.error_creating_claim));
                }

                return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimErrorCode>.Success(claim);
            }
        }

        /// <summary>
        /// Each check is its own call and none short-circuits the others. The returned list is
        /// empty when every check passes.
        /// </summary>
        private async Task<List<ServiceErrorDetail<CreateClaimErrorCode>>> ValidateAsync(CreateClaim createClaim)
        {
            var errors = new List<ServiceErrorDetail<CreateClaimErrorCode>>();

            if (!await validationOfExistenceService.OrganizationExistsAsync(createClaim.OrganizationId))
            {
                logger.LogWarning("Couldn't create claim because organization {OrganizationId} doesn't exist", createClaim.OrganizationId);
                errors.Add(new ServiceErrorDetail<CreateClaimErrorCode>(CreateClaimErrorCode.invalid_organization, createClaim.OrganizationId.ToString()));
            }

            // An optional id is checked only when it is given.
            if (createClaim.BillingOrganizationId.HasValue && !await validationOfExistenceService.OrganizationExistsAsync(createClaim.BillingOrganizationId.Value))
            {
                logger.LogWarning("Couldn't create claim because organization {OrganizationId} doesn't exist", createClaim.BillingOrganizationId);
                errors.Add(new ServiceErrorDetail<CreateClaimErrorCode>(CreateClaimErrorCode.invalid_billing_organization, createClaim.BillingOrganizationId.ToString()));
            }

            if (createClaim.ClinicalProcedureId.HasValue && !await validationOfExistenceService.ClinicalProcedureExistsAsync(createClaim.ClinicalProcedureId.Value))
            {
                logger.LogWarning("Couldn't create claim because clinical procedure {ClinicalProcedureId} doesn't exist", createClaim.ClinicalProcedureId);
                errors.Add(new ServiceErrorDetail<CreateClaimErrorCode>(CreateClaimErrorCode.invalid_clinical_procedure, createClaim.ClinicalProcedureId.ToString()));
            }

            if (createClaim.WaitingRoomId.HasValue && !await validationOfExistenceService.TeleconsultationWaitingRoomExistsAsync(createClaim.WaitingRoomId.Value))
            {
                logger.LogWarning("Couldn't create claim because waiting room {WaitingRoomId} doesn't exist", createClaim.WaitingRoomId);
                errors.Add(new ServiceErrorDetail<CreateClaimErrorCode>(CreateClaimErrorCode.invalid_waiting_room, createClaim.WaitingRoomId.ToString()));
            }

            if (createClaim.TeleconsultationId.HasValue && !await validationOfExistenceService.TeleconsultationExistsAsync(createClaim.TeleconsultationId.Value))
            {
                logger.LogWarning("Couldn't create claim because teleconsultation {TeleconsultationId} doesn't exist", createClaim.TeleconsultationId);
                errors.Add(new ServiceErrorDetail<CreateClaimErrorCode>(CreateClaimErrorCode.invalid_teleconsultation, createClaim.TeleconsultationId.ToString()));
            }

            // FinancialEntityId is always present, so it is always checked, including the self-pay
            // fallback. A missing entity reports invalid_health_plan with the entity id as value.
            if (!await validationOfExistenceService.FinancialEntityExistsAsync(createClaim.FinancialEntityId))
            {
                logger.LogWarning("Couldn't create claim because financial entity {FinancialEntityId} doesn't exist", createClaim.FinancialEntityId);
                errors.Add(new ServiceErrorDetail<CreateClaimErrorCode>(CreateClaimErrorCode.invalid_health_plan, createClaim.FinancialEntityId.ToString()));
            }

            return errors;
        }
    }
}
