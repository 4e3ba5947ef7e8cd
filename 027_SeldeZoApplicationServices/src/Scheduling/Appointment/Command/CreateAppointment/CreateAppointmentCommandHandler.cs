/*
 * Handles a create-appointment command by checking the request, finding the patient and health
 * plan, enforcing the legacy scheduling rules and then booking the appointment through the legacy
 * service. Handle first calls ValidateRequestAsync, which gathers every input error at once, and
 * then moves through lookups that each end the request early with a single error code. When
 * schedule rules or clinical-procedure checks fail, GetInvalidData turns the results into error
 * details. For teleconsultation requests that have an app user, a teleconsultation is then created
 * and committed through the unit of work, and patient communications are scheduled. If creating
 * the teleconsultation fails, CancelAppointmentAsync unschedules the appointment that was just
 * booked.
 */
using FluentValidation;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using Logging.Common;
using SeldeZo.Application.Services.Apps.Common;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.CreateAppointment
{
    public class CreateAppointmentCommandHandler : QueryBase, IRequestHandler<CreateAppointmentCommand, ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>>
    {
        /// <summary>
        /// Collaborators injected through the constructor; being readonly, none is reassigned after
        /// construction, so the handler keeps no per-request state in fields.
        /// </summary>
        private readonly ILegacyService legacyService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IIdentifiersService identifiersService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly ILogger<CreateAppointmentCommandHandler> logger;
        private readonly IUserPermissionService userPermissionService;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly ITeleconsultationSchedulingService teleconsultationSchedulingService;
        private readonly IAppUsersService appUsersService;


        /// <summary>
        /// The connection strings go only to the base constructor; this class stores the other
        /// dependencies one to one.
        /// </summary>
        public CreateAppointmentCommandHandler(
            IOptions<ConnectionStrings> connectionStrings,
            ILegacyService legacyService,
            IUnitOfWork unitOfWork,
            IAppUserPatientsRepository appUserPatientsRepository,
            IIdentifiersService identifiersService,
            IPatientsRepository patientsRepository,
            ICommunicationsService communicationsService,
            ILogger<CreateAppointmentCommandHandler> logger,
            IUserPermissionService userPermissionService,
            IValidationOfExistenceService validationOfExistenceService,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ITeleconsultationSchedulingService teleconsultationSchedulingService,
            IAppUsersService appUsersService) : base(connectionStrings)
        {
            this.appUsersService = appUsersService;
            this.legacyService = legacyService;
            this.unitOfWork = unitOfWork;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.identifiersService = identifiersService;
            this.patientsRepository = patientsRepository;
            this.communicationsService = communicationsService;
            this.logger = logger;
            this.userPermissionService = userPermissionService;
            this.validationOfExistenceService = validationOfExistenceService;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.teleconsultationSchedulingService = teleconsultationSchedulingService;
        }


        /// <summary>
        /// Each early exit returns Error with exactly one detail, except the validation and
        /// schedule-rule paths, which can return several. No appointment exists until
        /// CreateAppointmentAsync runs, so every failure before that point leaves nothing to undo.
        /// After it runs, only the teleconsultation failure path unschedules the appointment.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>> Handle(CreateAppointmentCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before any lookup, so bad input never reaches the repositories or
            // the legacy service, and every input error is reported together.
            List<ServiceErrorDetail<CreateAppointmentCommandErrorCode>> errors = await ValidateRequestAsync(request);

            if (errors.Any())
            {
                return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Error(errors.ToArray());
            }

            // The organization comes from the schedule owner, so an app user must be paired with a
            // patient in that owner's organization, not in any organization.
            int organizationId = await identifiersService.GetOrganizationIdByScheduleOwnerAsync(request.PkScheduleOwner);

            AppUser appUser = null;
            int patientId;

            // The patient is identified either through the app user's pairing or directly by
            // PatientId. When AppUserId is null, the request must carry PatientId, or the Value
            // access below throws.
            if (request.AppUserId != null)
            {
                // Null here means the app user has no patient pairing in this organization, and
                // that is reported as invalid_app_user.
                AppUserPatient appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId.Value, organizationId);

                if (appUserPatient == null)
                {
                    logger.LogWarning("Couldn't create appointment because app user {AppUserId} is not paired with any patient from organization {OrganizationId}",
                        request.AppUserId, organizationId);

                    return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Error(
                        new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.invalid_app_user));
                }

                // In the app-user path, the app user comes from the pairing itself and is not
                // looked up again later.
                appUser = appUserPatient.AppUser;
                patientId = appUserPatient.PatientId;
            }
            else
            {
                patientId = request.PatientId.Value;
            }

            // A patient id with no matching patient has no health plan of its own, so it is
            // reported as invalid_patient_health_plan.
            Patient patient = await patientsRepository.GetByIdAsync(patientId);

            // A pairing or PatientId that points to a deleted or unknown patient ends here.
            if (patient == null)
            {
                logger.LogWarning("Couldn't create appointment because patient {PatientId} doesn't exist", patientId);

                return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.invalid_patient_health_plan));
            }

            // Trace scopes open only once the patient is confirmed, so the warnings and
            // information logs after this point carry the patient and device identifiers. Earlier
            // warnings do not.
            using var appUserScope = logger.BeginTraceScope(M1TraceConstants.PatientId, patient.Id);
            using var deviceScope = logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId, true);

            // The health plan must be one of this patient's own plans. For example, a
            // PatientHealthPlanId that belongs to another patient finds no match and returns
            // invalid_patient_health_plan.
            PatientHealthPlan patientHealthPlan = patient.HealthPlans.FirstOrDefault(x => x.Id == request.PatientHealthPlanId);

            if (patientHealthPlan == null)
            {
                logger.LogWarning("Couldn't create appointment because patient health plan {PatientHealthPlanId} doesn't exist",
                    request.PatientHealthPlanId);

                return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.invalid_patient_health_plan));
            }

            // Requests made by patient id get their app user from the patient and the plan's
            // beneficiary number. The teleconsultation step later checks this value for null.
            if (request.AppUserId == null)
            {
                appUser = await appUsersService.GetAppUserAsync(patient, patientHealthPlan.BeneficiaryNumber);
            }

            // Device stays null for patient-id requests, and that null is passed on to
            // teleconsultation creation.
            AppUserDeviceLink device = null;

            // The device must be linked to this exact app user. A device that exists but is paired
            // with another app user also fails here.
            if (request.AppUserId != null)
            {
                // An app-user request without a device id is rejected as an invalid device;
                // ValidateRequestAsync only checks a device id that is present.
                device = request.DeviceId.HasValue
                    ? await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId.Value, request.AppUserId.Value)
                    : null;

                if (device == null)
                {
                    logger.LogWarning("Couldn't create appointment because device {DeviceId} is not paired with app user {AppUserId}",
                        request.DeviceId, request.AppUserId.Value);

                    return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Error(
                        new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.invalid_device));
                }
            }

            // A null schedule definition for the owner at StartDateTime is treated as the slot
            // being out of hours.
            var eligibleSlots = await legacyService.GetScheduleDefinitionOnDateTimeAsync(request.PkScheduleOwner, request.StartDateTime, request.InsertUser);

            if (eligibleSlots == null)
            {
                logger.LogWarning("Couldn't create appointment because couldn't find any schedule definition for schedule owner {PkScheduleOwner} at {Date}",
                    request.PkScheduleOwner, request.StartDateTime);

                return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.out_of_hours));
            }

            // Slot type and place of realisation fall back to their type's default when the
            // definition leaves them null, and those defaults are then used for validation and
            // creation alike.
            var pkSlotType = eligibleSlots.PkSlotType ?? default;
            var pkPlaceOfRealisation = eligibleSlots.PkLocal ?? default;
            var pkOrganicUnit = eligibleSlots.PkOrganicUnit;
            var specialtyId = eligibleSlots.SpecialtyId;

            // Both legacy checks run before either result is tested, so a request that breaks both
            // schedule rules and procedure restrictions gets all the errors in one response.
            var invalidScheduleRules = await legacyService.ValidateScheduleRules(request.InsertUser,
                request.PkScheduleOwner, patientId, pkSlotType, request.StartDateTime, request.Duration,
                pkPlaceOfRealisation, request.ClinicalProcedureIds, patientHealthPlan.FinancialEntityId, patientHealthPlan.HealthPlanId);

            var invalidClinicalProcedures = await legacyService.ValidateAppointmentClinicalProcedures(request.PkScheduleOwner,
                patientId, pkSlotType, request.StartDateTime, request.ClinicalProcedureIds, patientHealthPlan.FinancialEntityId,
                patientHealthPlan.HealthPlanId, null, request.InsertUser);

            // Either kind of violation alone is enough to reject the request.
            if (invalidScheduleRules.Any() || invalidClinicalProcedures.HasInvalidClinicalProcedures)
            {
                // Each invalid list is attached as a logging scope, so the single warning below
                // carries every list without building a message string.
                using (logger.BeginLoggingScope("InvalidScheduleRules", invalidScheduleRules))
                using (logger.BeginLoggingScope("ClinicalProceduresExceedingQuotas", invalidClinicalProcedures.ExceedingQuotas))
                using (logger.BeginLoggingScope("ClinicalProceduresNotAllowedByHealthPlan", invalidClinicalProcedures.NotAllowedByHealthPlan))
                using (logger.BeginLoggingScope("ClinicalProceduresNotAllowedByPatientAgeOrGender", invalidClinicalProcedures.NotAllowedByPatientAgeOrGender))
                using (logger.BeginLoggingScope("ClinicalProceduresNotAllowedByScheduleOwnerAgreement", invalidClinicalProcedures.NotAllowedByScheduleOwnerAgreement))
                using (logger.BeginLoggingScope("ClinicalProceduresNotAllowedBySlotType", invalidClinicalProcedures.NotAllowedBySlotType))
                {
                    logger.LogWarning("Couldn't create appointment because schedule rules were violated", request.PatientHealthPlanId);
                }

                return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Error(
                    GetInvalidData(invalidScheduleRules, invalidClinicalProcedures).ToArray());
            }

            // Teleconsultation appointments are created without clinical procedure ids, although
            // those ids were still checked by validation and by both legacy rule checks above. The
            // fixed arguments after the professional id are the same for every request.
            var result = await legacyService.CreateAppointmentAsync(
                request.InsertUser,
                request.StartDateTime,
                request.Duration,
                request.PkScheduleOwner,
                patientId,
                request.PatientHealthPlanId,
                request.ContactType == ContactType.TELECONSULTATION ? null : request.ClinicalProcedureIds,
                request.ContactType,
                request.Observations,
                pkSlotType,
                pkPlaceOfRealisation,
                pkOrganicUnit,
                specialtyId,
                request.ProfessionalId,
                false,
                ScheduleAppointmentType.Clinic,
                AppointmentSchedulingSource.FaceToFace,
                null);

            // A null result means the legacy service did not create anything, so there is nothing
            // to cancel.
            if (result == null)
            {
                return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.error_creating_appointment));
            }

            // The simultaneous-appointment flag gives the same error code that GetInvalidData
            // gives for the AllowsSimultaneousAppointments rule.
            if (result.SimultaneousAppointment)
            {
                return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_schedule_simultaneous_appointments));
            }

            // Once the result is neither null nor simultaneous, the code requires AppointmentId to
            // be set; the Value access throws otherwise.
            long appointmentId = result.AppointmentId.Value;
            int? teleconsultationId = null;

            // The appointment scope wraps both branches and the success return, so every log line
            // from here carries the appointment id.
            using (var scope = logger.BeginTraceScope(M1TraceConstants.AppointmentId, appointmentId))
            {
                // A teleconsultation is created only when the contact type asks for one and an app
                // user was resolved. A teleconsultation request with no app user books just the
                // appointment and logs the plain creation message.
                if (request.ContactType == ContactType.TELECONSULTATION && appUser != null)
                {
                    var createResult =
                        await teleconsultationSchedulingService.CreateAppointmentTeleconsultationTransactionAsync(appointmentId,
                            patient, appUser, request.SchedulingMotiveIds, request.InsertUser, request.TeleconsultationWaitingRoomId,
                            device, request.Countries, request.BillingOrganizationId
                        );

                    // Creating the teleconsultation comes after the legacy appointment exists, so
                    // a failure has to unschedule that appointment to avoid leaving one with no
                    // teleconsultation.
                    if (createResult.HasError)
                    {
                        // The cancellation result is not checked here: the caller gets
                        // error_scheduling_teleconsultation even if unscheduling failed, and that
                        // failure is only logged inside CancelAppointmentAsync.
                        await CancelAppointmentAsync(appointmentId, "Erro a marcar consulta", request.InsertUser);
                        return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Error(
                            new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.error_scheduling_teleconsultation));
                    }

                    // The commit runs only after the teleconsultation transaction succeeds.
                    // Communications are scheduled afterwards, so an exception from ScheduleAsync
                    // leaves the committed teleconsultation and the appointment in place.
                    await unitOfWork.CommitAsync();
                    // The id is kept outside the inner scope so the success response can report
                    // it.
                    teleconsultationId = createResult.Model.Id;

                    using (var teleconsultationScope = logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, createResult.Model.Id))
                    {
                        await communicationsService.ScheduleAsync(patient, createResult.Model, request.InsertUser);

                        logger.LogInformation("Created appointment {AppointmentId} and associated teleconsultation {TeleconsultationId}", appointmentId,
                            createResult.Model.Id);
                    }
                }
                else
                {
                    logger.LogInformation("Created appointment {AppointmentId}", appointmentId);
                }

                // TeleconsultationId is null whenever the teleconsultation branch did not run, so
                // callers can tell plain appointments from teleconsultations.
                return ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>.Success(
                    new AppointmentIdentifier
                    {
                        AppointmentId = appointmentId,
                        TeleconsultationId = teleconsultationId
                    },
                    null);
            }
        }

        /// <summary>
        /// Every check runs even after earlier ones fail, so the caller gets all input errors at
        /// once. An empty list means the request passed. ClinicalProcedureIds, SchedulingMotiveIds
        /// and Countries are enumerated directly, so they must not be null. Each id is checked with
        /// its own awaited call, one after another.
        /// </summary>
        private async Task<List<ServiceErrorDetail<CreateAppointmentCommandErrorCode>>> ValidateRequestAsync(CreateAppointmentCommand request)
        {
            var errors = new List<ServiceErrorDetail<CreateAppointmentCommandErrorCode>>();

            // Access is checked for the inserting user, not for the patient or app user.
            if (!await userPermissionService.UserHasAccessToScheduleOwnerAsync(request.InsertUser, request.PkScheduleOwner))
            {
                logger.LogWarning("Couldn't create appointment because user {UserId} doesn't have access to schedule owner {PkScheduleOwner}",
                    request.InsertUser, request.PkScheduleOwner);

                // The schedule owner id is attached as text so the caller can see which value was
                // rejected.
                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(
                    CreateAppointmentCommandErrorCode.invalid_schedule_owner,
                    request.PkScheduleOwner.ToString()));
            }

            var invalidClinicalProcedures = new List<int>();

            // Duplicate ids are each checked and each added, so an unknown id sent twice appears
            // twice in the error detail.
            foreach (var clinicalProcedure in request.ClinicalProcedureIds)
            {
                if (!await validationOfExistenceService.ClinicalProcedureExistsAsync(clinicalProcedure))
                {
                    invalidClinicalProcedures.Add(clinicalProcedure);
                }
            }

            // All unknown procedures are grouped into one error detail. For example, ids 5 and 9
            // both missing give one invalid_clinical_procedure carrying "5" and "9".
            if (invalidClinicalProcedures.Any())
            {
                logger.LogWarning("Couldn't create appointment because clinical procedures {ClinicalProcedureIds} don't exist", invalidClinicalProcedures);

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(
                    CreateAppointmentCommandErrorCode.invalid_clinical_procedure,
                    invalidClinicalProcedures.Select(x => x.ToString()).ToArray()));
            }

            // Zero is rejected along with negative values. For example, a Duration of 0 or -15
            // adds invalid_duration carrying that number as text, while 1 passes.
            if (request.Duration <= 0)
            {
                logger.LogWarning("Couldn't create appointment because duration is {Duration}", request.Duration);

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(
                    CreateAppointmentCommandErrorCode.invalid_duration,
                    request.Duration.ToString()));
            }

            // ProfessionalId is optional; it is checked only when present, and then it must match
            // an existing person.
            if (request.ProfessionalId != null && !await validationOfExistenceService.PersonExistsAsync(request.ProfessionalId.Value))
            {
                logger.LogWarning("Couldn't create appointment because professional {ProfessionalId} doesn't exist", request.ProfessionalId);

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(
                    CreateAppointmentCommandErrorCode.invalid_professional,
                    request.ProfessionalId.ToString()));
            }

            var invalidSchedulingMotive = new List<int>();

            foreach (var schedulingMotive in request.SchedulingMotiveIds)
            {
                // Motives are checked against the CREATE_APPOINTMENT category for every request,
                // whether or not it is a teleconsultation.
                if (!await validationOfExistenceService.TeleconsultationMotiveExistsByCategoryTypeAsync(MotiveCategoryType.CREATE_APPOINTMENT, schedulingMotive))
                {
                    invalidSchedulingMotive.Add(schedulingMotive);
                }
            }

            if (invalidSchedulingMotive.Any())
            {
                logger.LogWarning("Couldn't create appointment because scheduling motives {SchedulingMotiveIds} don't exist", invalidSchedulingMotive);

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(
                    CreateAppointmentCommandErrorCode.invalid_scheduling_motive,
                    invalidSchedulingMotive.Select(x => x.ToString()).ToArray()));
            }

            // Only a device id that is present is checked for existence here; whether it is paired
            // with the app user is checked in Handle.
            if (request.DeviceId != null && !await validationOfExistenceService.DeviceExistsAsync(request.DeviceId.Value))
            {
                logger.LogWarning("Couldn't create appointment because device {DeviceId} doesn't exist", request.DeviceId);

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(
                    CreateAppointmentCommandErrorCode.invalid_device,
                    request.DeviceId.ToString()));
            }

            var invalidCountries = new List<string>();

            // Country codes are passed on as given, so the error detail lists the exact strings
            // the caller sent.
            foreach (string country in request.Countries)
            {
                if (!await validationOfExistenceService.CountryExistsAsync(country))
                {
                    invalidCountries.Add(country);
                }
            }

            if (invalidCountries.Any())
            {
                logger.LogWarning("Couldn't create appointment because countries {CountryCodes} don't exist", invalidCountries);

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(
                    CreateAppointmentCommandErrorCode.invalid_country,
                    invalidCountries.Select(x => x).ToArray()));
            }

            return errors;
        }

        /// <summary>
        /// Schedule-rule errors come first, in the order the legacy service returned them, followed
        /// by at most one error per clinical-procedure category in a fixed order. For example,
        /// rules [AllowsAppointmentsOnHolidays] with ExceedingQuotas [12, 40] give
        /// cannot_schedule_in_holidays, then clinical_procedure_exceeds_quotas carrying "12" and
        /// "40".
        /// </summary>
        private List<ServiceErrorDetail<CreateAppointmentCommandErrorCode>> GetInvalidData(List<ScheduleRule> invalidScheduleRules,
            Domain.Shared.Legacy.Models.InvalidClinicalProcedures invalidClinicalProcedures)
        {

            var errors = new List<ServiceErrorDetail<CreateAppointmentCommandErrorCode>>();

            foreach (ScheduleRule scheduleRule in invalidScheduleRules)
            {
                // There is no default case, so a rule value not listed here adds no error. Such a
                // value still caused the rejection in Handle, but it has no matching error code in
                // the response.
                switch (scheduleRule)
                {
                    case ScheduleRule.AllowsAppointmentsForOtherDoctors:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_schedule_for_other_doctors));
                        break;
                    case ScheduleRule.AllowsAppointmentsInBlockedPeriods:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_schedule_in_blocked_periods));
                        break;
                    case ScheduleRule.AllowsAppointmentsOnHolidays:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_schedule_in_holidays));
                        break;
                    case ScheduleRule.AllowsAppointmentsOnSameDayAndSameSchedule:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_schedule_on_same_day_and_same_schedule));
                        break;
                    case ScheduleRule.AllowsAppointmentsOutsideMaximumTime:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_schedule_outside_maximum_time));
                        break;
                    case ScheduleRule.AllowsAppointmentsWithoutHealthPlan:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_schedule_without_health_plan));
                        break;
                    case ScheduleRule.AllowsDisrespectClinicalProcedureQuotas:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_exceed_clinical_procedure_quotas));
                        break;
                    case ScheduleRule.AllowsDisrespectFinancialEntityQuotas:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_exceed_financial_entity_quotas));
                        break;
                    case ScheduleRule.AllowsDisrespectSlotDuration:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_disrespect_slot_duration));
                        break;
                    case ScheduleRule.AllowsDisrespectSlotType:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_disrespect_slot_type));
                        break;
                    case ScheduleRule.AllowsMultipleAppointments:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_schedule_multiple_appointments));
                        break;
                    case ScheduleRule.AllowsOutOfHoursAppointments:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_schedule_out_of_hours));
                        break;
                    // This gives the same error code as the SimultaneousAppointment flag on the
                    // creation result.
                    case ScheduleRule.AllowsSimultaneousAppointments:
                        errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.cannot_schedule_simultaneous_appointments));
                        break;
                }
            }

            // Each category below turns its ids into strings and becomes a single error detail;
            // empty categories add nothing.
            if (invalidClinicalProcedures.ExceedingQuotas.Any())
            {
                var procedureIds = new List<string>();

                foreach (var clinicalProcedureId in invalidClinicalProcedures.ExceedingQuotas)
                {
                    procedureIds.Add(clinicalProcedureId.ToString());
                }

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.clinical_procedure_exceeds_quotas, procedureIds.ToArray()));
            }

            if (invalidClinicalProcedures.NotAllowedByHealthPlan.Any())
            {
                var procedureIds = new List<string>();

                foreach (var clinicalProcedureId in invalidClinicalProcedures.NotAllowedByHealthPlan)
                {
                    procedureIds.Add(clinicalProcedureId.ToString());
                }

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_health_plan, procedureIds.ToArray()));
            }

            if (invalidClinicalProcedures.NotAllowedByPatientAgeOrGender.Any())
            {
                var procedureIds = new List<string>();

                foreach (var clinicalProcedureId in invalidClinicalProcedures.NotAllowedByPatientAgeOrGender)
                {
                    procedureIds.Add(clinicalProcedureId.ToString());
                }

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_patient_age_or_gender, procedureIds.ToArray()));
            }

            if (invalidClinicalProcedures.NotAllowedByScheduleOwnerAgreement.Any())
            {
                var procedureIds = new List<string>();

                foreach (var clinicalProcedureId in invalidClinicalProcedures.NotAllowedByScheduleOwnerAgreement)
                {
                    procedureIds.Add(clinicalProcedureId.ToString());
                }

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_schedule_owner_agreements, procedureIds.ToArray()));
            }

            if (invalidClinicalProcedures.NotAllowedBySlotType.Any())
            {
                var procedureIds = new List<string>();

                foreach (var scheduleOwnerAgreementId in invalidClinicalProcedures.NotAllowedBySlotType)
                {
                    procedureIds.Add(scheduleOwnerAgreementId.ToString());
                }

                errors.Add(new ServiceErrorDetail<CreateAppointmentCommandErrorCode>(CreateAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_slot_type, procedureIds.ToArray()));
            }

            return errors;
        }

        /// <summary>
        /// Unscheduling is best effort: any result other than Success is logged as a warning and
        /// never thrown or returned, so callers cannot tell whether the revert worked.
        /// </summary>
        private async Task CancelAppointmentAsync(long appointmentId, string reasonText, long insertUser)
        {
            // The reason text and the inserting user are passed through unchanged to the legacy
            // service.
            CancelAppointmentResult result = await legacyService.UnscheduleAppointmentAsync(appointmentId, reasonText, insertUser);

            if (result != CancelAppointmentResult.Success)
            {
                logger.LogWarning("Couldn't revert scheduling of appointment {AppointmentId} due to error code {CancelAppointmentErrorCode}",
                    appointmentId, result);
            }
        }
    }
}
