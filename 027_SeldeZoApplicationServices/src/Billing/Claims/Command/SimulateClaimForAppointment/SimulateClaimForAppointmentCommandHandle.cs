/*
 * MediatR handler that simulates a teleconsultation claim for an existing appointment and persists
 * it. Handle first runs ValidateRequestAsync, then loads the appointment and settles which
 * organization is billed, checking the caller's permission when an override is requested. It next
 * resolves the patient's health plan from the appointment and picks the app user paired with the
 * patient in the appointment's organization. It then loads the appointment's clinical procedures,
 * hands everything to the claims service and commits the unit of work. Failures detected along the
 * way are logged as warnings and returned as error responses carrying an error code and the
 * offending id.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Settings;
using Settings = SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;

using API.UnitOfWork;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;


namespace SeldeZo.Application.Services.Billing.Claims.Command.SimulateClaimForAppointment
{
    public class SimulateClaimForAppointmentCommandHandle : IRequestHandler<SimulateClaimForAppointmentCommand, ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimForAppointmentCommandErrorCode>>
    {
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<SimulateClaimForAppointmentCommandHandle> logger;
        private readonly IUserPermissionService userPermissionService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IIdentifiersService identifiersService;
        private readonly IAppointmentClinicalProceduresRepository appointmentClinicalProceduresRepository;
        private readonly IRootApiSettings rootApiSettings;

        public SimulateClaimForAppointmentCommandHandle(
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            IAppUserPatientsRepository appUserPatientsRepository,
            IPatientsRepository patientsRepository,
            IClinicalProceduresRepository clinicalProceduresRepository,
            IValidationOfExistenceService validationOfExistenceService,
            IUnitOfWork unitOfWork,
            ILogger<SimulateClaimForAppointmentCommandHandle> logger,
            IUserPermissionService userPermissionService,
            IAppointmentsRepository appointmentsRepository,
            IIdentifiersService identifiersService,
            IAppointmentClinicalProceduresRepository appointmentClinicalProceduresRepository,
            IRootApiSettings rootApiSettings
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
            this.appointmentsRepository = appointmentsRepository;
            this.identifiersService = identifiersService;
            this.appointmentClinicalProceduresRepository = appointmentClinicalProceduresRepository;
            this.rootApiSettings = rootApiSettings;
        }

        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimForAppointmentCommandErrorCode>> Handle(SimulateClaimForAppointmentCommand request, CancellationToken cancellationToken)
        {
            // Validation comes before any loading, so GetByIdAsync below is only reached for an
            // appointment reported as existing; since both checks always run, a caller can get the
            // appointment and organization errors together.
            var errors = await ValidateRequestAsync(request);
            if (errors.Any())
            {
                return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimForAppointmentCommandErrorCode>.Error(errors.ToArray());
            }

            var appointment = await this.appointmentsRepository.GetByIdAsync(request.AppointmentId);

            // The scopes enclose all remaining work so every log entry below carries the
            // appointment and patient ids; the patient scope can only open after the appointment
            // is loaded.
            using (logger.BeginTraceScope(M1TraceConstants.AppointmentId, request.AppointmentId))
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, appointment.PatientId))
            {
                // Billing defaults to the appointment's organization and is replaced only when the
                // request names one and the caller passes a check. For example, requesting
                // organization 7 without access returns invalid_billing_organization rather than
                // falling back to the default.
                var billingOrganizationId = appointment.Organization.Id;
                if (request.BillingOrganizationId.HasValue)
                {
                    // System users may bill any organization that passed the existence check; only
                    // other users reach the per-organization billing permission check.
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
                        logger.LogWarning("Couldn't simulate claim because user {UserId} doesn't have permission to organization {OrganizationId} billing", request.InsertUser, request.BillingOrganizationId);
                        return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimForAppointmentCommandErrorCode>.Error(
                            new ServiceErrorDetail<SimulateClaimForAppointmentCommandErrorCode>(SimulateClaimForAppointmentCommandErrorCode.invalid_billing_organization, request.BillingOrganizationId.ToString())
                        );
                    }
                }

                var patient = await this.patientsRepository.GetByIdAsync(appointment.PatientId);

                // With no health plan key on the appointment nothing can be billed, and this is
                // reported as invalid_appointment.
                if (!appointment.PkPatientHealthPlan.HasValue)
                {
                    logger.LogWarning("Couldn't simulate claim because appointment {AppointmentId} doesn't have patient health plan", request.AppointmentId);
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimForAppointmentCommandErrorCode>.Error(
                        new ServiceErrorDetail<SimulateClaimForAppointmentCommandErrorCode>(SimulateClaimForAppointmentCommandErrorCode.invalid_appointment, request.AppointmentId.ToString())
                    );
                }

                // The appointment stores the plan's key, which is translated here into the Id form
                // used by the patient's HealthPlans list before matching.
                var patientHealthPlanId = await identifiersService.GetPatientHealthPlanIdByPkAsync(appointment.PkPatientHealthPlan.Value);

                // The resolved plan must be one of this patient's plans; if it is not found there,
                // the request fails as invalid_appointment.
                var patientHealthPlan = patient.HealthPlans.FirstOrDefault(x => x.Id == patientHealthPlanId);
                if (patientHealthPlan == null)
                {
                    logger.LogWarning("Couldn't simulate claim because patient health plan {PatientHealthPlanId} doesn't exist", patientHealthPlanId);
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimForAppointmentCommandErrorCode>.Error(
                        new ServiceErrorDetail<SimulateClaimForAppointmentCommandErrorCode>(SimulateClaimForAppointmentCommandErrorCode.invalid_appointment, request.AppointmentId.ToString())
                    );
                }

                // Pairings are filtered by the appointment's organization, not
                // billingOrganizationId, so overriding the billing organization never changes
                // which app user is picked.
                var appUserPatients = (await appUserPatientsRepository.ListByPatientIdsAsync(new List<int>() { appointment.PatientId })).Where(x => x.OrganizationId == appointment.Organization.Id);
                AppUserPatient appUserPatient;
                // Matching on the beneficiary number happens only when there are several pairings
                // and patient identifiers are configured as beneficiary numbers; otherwise the
                // first pairing in repository order is used, and a single pairing is taken without
                // comparing identifiers.
                if (appUserPatients.Count() > 1 && rootApiSettings.ConstantIdentifiers.PatientIdType == Settings.IdentifierType.BENEFICIARY_NUMBER)
                {
                    appUserPatient = appUserPatients.FirstOrDefault(x => x.AppUser.Identifier == patientHealthPlan.BeneficiaryNumber);
                }
                else
                {
                    appUserPatient = appUserPatients.FirstOrDefault();
                }

                // This is null when the patient has no pairing in the organization or, in the
                // beneficiary branch, when no app user identifier equals the plan's beneficiary
                // number.
                if (appUserPatient == null)
                {
                    logger.LogWarning("Couldn't simulate claim because patient {PatientId} isn't paired with organization {OrganizationId}", appointment.PatientId, appointment.Organization.Id);
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimForAppointmentCommandErrorCode>.Error(
                        new ServiceErrorDetail<SimulateClaimForAppointmentCommandErrorCode>(SimulateClaimForAppointmentCommandErrorCode.invalid_appointment, request.AppointmentId.ToString())
                    );
                }

                // Procedures are fetched one at a time in the order the appointment links them; an
                // appointment with none passes an empty list to SimulateClaim.
                var appointmentClinicalProcedures = await appointmentClinicalProceduresRepository.ListByAppointmentIdAsync(request.AppointmentId);
                var clinicalProcedures = new List<Domain.Scheduling.Models.ClinicalProcedure>();
                foreach (var item in appointmentClinicalProcedures)
                {
                    clinicalProcedures.Add(await this.clinicalProceduresRepository.GetByIdAsync(item.ClinicalProcedureId));
                }

                // No waiting room is passed because the claim comes from an appointment, and the
                // billed organization may differ from the one the patient is paired with.
                var claim = await teleconsultationClaimsService.SimulateClaim(appUserPatient.AppUser, billingOrganizationId, patient.Id, patientHealthPlan.FinancialEntityId, clinicalProcedures, teleconsultationWaitingRoom: null, insertUser: request.InsertUser);
                // A null claim yields error_creating_claim and returns before CommitAsync, so this
                // handler does not commit in that case.
                if (claim == null)
                {
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimForAppointmentCommandErrorCode>.Error(
                        new ServiceErrorDetail<SimulateClaimForAppointmentCommandErrorCode>(SimulateClaimForAppointmentCommandErrorCode.error_creating_claim)
                    );
                }

                // The commit happens only after a claim was produced, and the success log and
                // response follow it.
                await this.unitOfWork.CommitAsync();

                // The claim id is logged under the claim trace key.
                using (logger.BeginTraceScope(M1TraceConstants.ClaimId, claim.Id))
                {
                    logger.LogInformation("Simulated claim {ClaimId}", claim.Id);
                }

                return ServiceResponseWithSuccessOrError<TeleconsultationClaim, SimulateClaimForAppointmentCommandErrorCode>.Success(claim);
            }
        }

        /// <summary>
        /// Collects every failure instead of stopping at the first one; the organization is checked
        /// only when the request supplies one.
        /// </summary>
        private async Task<List<ServiceErrorDetail<SimulateClaimForAppointmentCommandErrorCode>>> ValidateRequestAsync(SimulateClaimForAppointmentCommand request)
        {
            var errors = new List<ServiceErrorDetail<SimulateClaimForAppointmentCommandErrorCode>>();

            if (!await validationOfExistenceService.AppointmentExistsAsync(request.AppointmentId))
            {
                logger.LogWarning("Couldn't simulate claim because appointment {AppointmentId} doesn't exist", request.AppointmentId);
                errors.Add(new ServiceErrorDetail<SimulateClaimForAppointmentCommandErrorCode>(SimulateClaimForAppointmentCommandErrorCode.invalid_appointment, request.AppointmentId.ToString()));
            }

            // Only existence is checked here; whether the caller may bill that organization is
            // decided later in Handle.
            if (request.BillingOrganizationId.HasValue && !await validationOfExistenceService.OrganizationExistsAsync(request.BillingOrganizationId.Value))
            {
                logger.LogWarning("Couldn't simulate claim because organization {OrganizationId} doesn't exist", request.BillingOrganizationId);
                errors.Add(new ServiceErrorDetail<SimulateClaimForAppointmentCommandErrorCode>(SimulateClaimForAppointmentCommandErrorCode.invalid_billing_organization, request.BillingOrganizationId.ToString()));
            }

            return errors;
        }

    }
}
