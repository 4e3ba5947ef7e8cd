/*
 * Books an in-clinic appointment through the legacy scheduling service and returns either the new
 * appointment id or a list of error codes. Handle first finds the schedule definition covering the
 * requested start time. It then reads two keys for the patient's health plan with a direct SQL
 * query and runs the schedule-rule and clinical-procedure checks. If either check fails, it stops
 * and returns the combined errors built by GetInvalidData. Only after both checks pass is the
 * appointment created, and phone-contact requests then also get a teleconsultation and a
 * unit-of-work commit. Rejections come back as error responses rather than being thrown.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.UnitOfWork;
using System.Data.SqlClient;
using Dapper;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CreateAppointment
{
    /// <summary>
    /// QueryBase supplies the connectionStrings value used below when the SQL connection is opened,
    /// and the MediatR interface makes this run when a CreateAppointmentCommand is sent.
    /// </summary>
    public class CreateAppointmentCommandHandler : QueryBase, IRequestHandler<CreateAppointmentCommand, ServiceResponse<long>>
    {
        private readonly ILegacyService legacyService;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationObsoleteService teleconsultationsService;
        private readonly ILogger<CreateAppointmentCommandHandler> logger;

        /// <summary>
        /// The connection-string options go to the base class; the other dependencies are kept in
        /// the fields for Handle.
        /// </summary>
        public CreateAppointmentCommandHandler(IOptions<ConnectionStrings> connectionStrings,
            ILegacyService legacyService,
            IUnitOfWork unitOfWork,
            ITeleconsultationObsoleteService teleconsultationsService,
            ILogger<CreateAppointmentCommandHandler> logger) : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.unitOfWork = unitOfWork;
            this.teleconsultationsService = teleconsultationsService;
            this.logger = logger;
        }

        public async Task<ServiceResponse<long>> Handle(CreateAppointmentCommand request, CancellationToken cancellationToken)
        {
            // The definition in force for this owner at the requested start supplies the slot
            // type, place, organic unit and specialty used by every later step.
            var scheduleDefinition = await legacyService.GetScheduleDefinitionOnDateTimeAsync(request.PkScheduleOwner, request.StartDateTime, request.InsertUser);

            // A null definition is treated as the start time falling outside the owner's hours,
            // and nothing else is checked.
            if (scheduleDefinition is null)
            {
                return ServiceResponse<long>.Error(
                    new ServiceErrorDetail(CreateAppointmentCommandErrorCode.out_of_hours));
            }

            // This connection serves only the health-plan lookup below and is disposed
            // asynchronously when Handle returns, on any path.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // GetValueOrDefault turns a missing slot type or place into 0, so both are passed on
            // as 0 rather than null.
            var pkSlotType = scheduleDefinition.PkSlotType.GetValueOrDefault();
            var pkPlaceOfRealisation = scheduleDefinition.PkLocal.GetValueOrDefault();
            var pkOrganicUnit = scheduleDefinition.PkOrganicUnit;
            var specialtyId = scheduleDefinition.SpecialtyId;

            // Resolves PatientHealthPlanId, matched against M1SysClKey in the view, into the
            // Pk_entidade_plano_saude and the plan's M1SysClKey, which both validations need.
            // QueryFirstOrDefaultAsync returns the default tuple when no row matches, so an
            // unmatched plan yields (0, 0) rather than an exception.
            var (entidadeId, sys_cl_key) = await connection.QueryFirstOrDefaultAsync<(int, int)>(
                @"SELECT Pk_entidade_plano_saude, cps.M1SysClKey
FROM ViewCLI_PLANOS_SAUDE_UTENTES cpsu
         INNER JOIN CLI_PLANOS_SAUDE cps ON cpsu.Pk_plano_saude = cps.Pk
WHERE cpsu.M1SysClKey = @patientHealthPlanId",
                new
                {
                    patientHealthPlanId = request.PatientHealthPlanId
                }
            );

            // Both validations run before either result is looked at, so a caller gets
            // schedule-rule and clinical-procedure errors together in one response.
            var invalidScheduleRules = await legacyService.ValidateScheduleRules(request.InsertUser, request.PkScheduleOwner, request.PatientId, pkSlotType, request.StartDateTime, request.Duration, pkPlaceOfRealisation, request.ClinicalProcedureIds, entidadeId, sys_cl_key);

            var invalidClinicalProcedures = await legacyService.ValidateAppointmentClinicalProcedures(request.PkScheduleOwner, request.PatientId, pkSlotType, request.StartDateTime, request.ClinicalProcedureIds, entidadeId, sys_cl_key, request.ProfessionalId, request.InsertUser);

            // A single failure from either check blocks creation; an empty rule list with no
            // invalid procedures lets the request through.
            if (invalidScheduleRules.Any() || invalidClinicalProcedures.HasInvalidClinicalProcedures)
            {
                var invalidData = GetInvalidData(invalidScheduleRules, invalidClinicalProcedures);
                return ServiceResponse<long>.Error(invalidData.ToArray());
            }

            // The fixed arguments mark this as a clinic appointment booked face to face. The
            // place, slot type, organic unit and specialty come from the schedule definition, not
            // from the request.
            var createAppointmentResult = await legacyService.CreateAppointmentAsync(request.InsertUser, request.StartDateTime,
                request.Duration, request.PkScheduleOwner, request.PatientId, request.PatientHealthPlanId, request.ClinicalProcedureIds, request.ContactType,
                request.Observations, pkSlotType, pkPlaceOfRealisation, pkOrganicUnit, specialtyId, request.ProfessionalId, false, ScheduleAppointmentType.Clinic, AppointmentSchedulingSource.FaceToFace, null);

            // A null result and a result flagged as simultaneous both map to the same
            // simultaneous-appointment error.
            if (createAppointmentResult is null || createAppointmentResult.SimultaneousAppointment)
            {
                return ServiceResponse<long>.Error(
                    new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_schedule_simultaneous_appointments));
            }

            // Only phone contacts get a teleconsultation, and only this branch calls CommitAsync;
            // other contact types return right after creation.
            if (request.ContactType == ContactType.PHONE)
            {
                // Attaches the requested scheduling motives to the appointment just created, using
                // the id from the creation result.
                var teleconsultationResponse = await teleconsultationsService.ScheduleTeleconsultation(request.SchedulingMotiveIds,
                    createAppointmentResult.AppointmentId.Value, request.InsertUser);

                // On failure only the first error's code is logged. The caller receives the
                // generic failed_scheduling_teleconsultation code, and CommitAsync is not reached.
                if (teleconsultationResponse.HasError)
                {
                    logger.LogWarning("Failed scheduling teleconsultation with code {ScheduleTeleconsultationError}",
                        teleconsultationResponse.Errors.First().Code);

                    return ServiceResponse<long>.Error(
                        new ServiceErrorDetail(
                            CreateAppointmentCommandErrorCode.failed_scheduling_teleconsultation));
                }

                // Reached only after both the appointment and its teleconsultation have been
                // created.
                await unitOfWork.CommitAsync();
            }
            return ServiceResponse<long>.Success(createAppointmentResult.AppointmentId.Value);
        }

        /// <summary>
        /// Turns the failures into error details. Each invalid schedule rule becomes one code, in
        /// the order received, and each non-empty clinical-procedure category then adds one detail,
        /// in this order: quotas, health plan, patient age or gender, schedule-owner agreements,
        /// slot type. For example, rules [AllowsAppointmentsOnHolidays, AllowsMultipleAppointments]
        /// plus two procedures over quota give three details, the last one carrying both procedure
        /// values as strings.
        /// </summary>
        private List<ServiceErrorDetail> GetInvalidData(List<ScheduleRule> invalidScheduleRules,
            InvalidClinicalProcedures invalidClinicalProcedures)
        {
            var serviceErrorDetails = new List<ServiceErrorDetail>();

            foreach (var scheduleRule in invalidScheduleRules)
            {
                // A rule with no matching case adds nothing, because the switch has no default; a
                // rule that appears twice adds its code twice.
                switch (scheduleRule)
                {
                    case ScheduleRule.AllowsAppointmentsForOtherDoctors:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_schedule_for_other_doctors));
                        break;
                    case ScheduleRule.AllowsAppointmentsInBlockedPeriods:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_schedule_in_blocked_periods));
                        break;
                    case ScheduleRule.AllowsAppointmentsOnHolidays:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_schedule_in_holidays));
                        break;
                    case ScheduleRule.AllowsAppointmentsOnSameDayAndSameSchedule:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(
                                CreateAppointmentCommandErrorCode.cannot_schedule_on_same_day_and_same_schedule));
                        break;
                    case ScheduleRule.AllowsAppointmentsOutsideMaximumTime:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_schedule_outside_maximum_time));
                        break;
                    case ScheduleRule.AllowsAppointmentsWithoutHealthPlan:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_schedule_without_health_plan));
                        break;
                    case ScheduleRule.AllowsDisrespectClinicalProcedureQuotas:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_exceed_clinical_procedure_quotas));
                        break;
                    case ScheduleRule.AllowsDisrespectFinancialEntityQuotas:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_exceed_financial_entity_quotas));
                        break;
                    case ScheduleRule.AllowsDisrespectSlotDuration:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_disrespect_slot_duration));
                        break;
                    case ScheduleRule.AllowsDisrespectSlotType:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_disrespect_slot_type));
                        break;
                    case ScheduleRule.AllowsMultipleAppointments:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_schedule_multiple_appointments));
                        break;
                    case ScheduleRule.AllowsOutOfHoursAppointments:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_schedule_out_of_hours));
                        break;
                    // This shares its code with a simultaneous result from creation, so the
                    // caller cannot tell the two cases apart.
                    case ScheduleRule.AllowsSimultaneousAppointments:
                        serviceErrorDetails.Add(
                            new ServiceErrorDetail(CreateAppointmentCommandErrorCode.cannot_schedule_simultaneous_appointments));
                        break;
                }
            }

            // Each non-empty category yields a single detail whose arguments are its items'
            // ToString values; empty categories add nothing.
            if (invalidClinicalProcedures.ExceedingQuotas.Any())
            {
                var exceedingQuotas = new List<string>();

                foreach (var exceedingQuota in invalidClinicalProcedures.ExceedingQuotas)
                {
                    exceedingQuotas.Add(exceedingQuota.ToString());
                }

                serviceErrorDetails.Add(
                    new ServiceErrorDetail(CreateAppointmentCommandErrorCode.clinical_procedure_exceeds_quotas, exceedingQuotas.ToArray()));
            }

            // Same pattern as the quota block, under the health-plan code.
            if (invalidClinicalProcedures.NotAllowedByHealthPlan.Any())
            {
                var notAllowedByHealthPlan = new List<string>();

                foreach (var exceedingQuota in invalidClinicalProcedures.NotAllowedByHealthPlan)
                {
                    notAllowedByHealthPlan.Add(exceedingQuota.ToString());
                }

                serviceErrorDetails.Add(
                    new ServiceErrorDetail(CreateAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_health_plan, notAllowedByHealthPlan.ToArray()));
            }

            if (invalidClinicalProcedures.NotAllowedByPatientAgeOrGender.Any())
            {
                var notAllowedByPatientAgeOrGender = new List<string>();

                foreach (var exceedingQuota in invalidClinicalProcedures.NotAllowedByPatientAgeOrGender)
                {
                    notAllowedByPatientAgeOrGender.Add(exceedingQuota.ToString());
                }

                serviceErrorDetails.Add(
                    new ServiceErrorDetail(CreateAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_patient_age_or_gender, notAllowedByPatientAgeOrGender.ToArray()));
            }

            if (invalidClinicalProcedures.NotAllowedByScheduleOwnerAgreement.Any())
            {
                var notAllowedByScheduleOwnerAgreement = new List<string>();

                foreach (var exceedingQuota in invalidClinicalProcedures.NotAllowedByScheduleOwnerAgreement)
                {
                    notAllowedByScheduleOwnerAgreement.Add(exceedingQuota.ToString());
                }

                serviceErrorDetails.Add(
                    new ServiceErrorDetail(CreateAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_schedule_owner_agreements, notAllowedByScheduleOwnerAgreement.ToArray()));
            }

            // Last category added, so slot-type problems always come at the end of the list.
            if (invalidClinicalProcedures.NotAllowedBySlotType.Any())
            {
                var notAllowedBySlotType = new List<string>();

                foreach (var exceedingQuota in invalidClinicalProcedures.NotAllowedBySlotType)
                {
                    notAllowedBySlotType.Add(exceedingQuota.ToString());
                }

                serviceErrorDetails.Add(
                    new ServiceErrorDetail(CreateAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_slot_type, notAllowedBySlotType.ToArray()));
            }

            // Handle passes this list straight into the error response.
            return serviceErrorDetails;
        }
    }
}
