/*
 * Books a surgery appointment for a surgical episode, links it back to that episode, and returns
 * the new appointment id. Handle first runs ValidateCommand against the database. It then fetches
 * the schedule definition for the chosen owner and start time, reads the episode's billing data
 * and procedure ids with Dapper, and asks the legacy service to check schedule rules and procedure
 * eligibility. GetInvalidData turns failed checks into error details; otherwise the appointment is
 * created and the episode updated with its id. Each failure returns an error response, and each
 * step runs only after the one before it succeeded.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.CreateSurgeryAppointment
{
    /// <summary>
    /// The base class is built from the injected connection strings and supplies
    /// GarvaTecConnectionString used below.
    /// </summary>
    public class CreateSurgeryAppointmentCommandHandler : QueryBase, IRequestHandler<CreateSurgeryAppointmentCommand, ServiceResponse<long>>
    {
        private readonly ILegacyService legacyService;
        private readonly ILogger<CreateSurgeryAppointmentCommandHandler> logger;

        public CreateSurgeryAppointmentCommandHandler(IOptions<ConnectionStrings> connectionStrings,
                                                      ILegacyService legacyService,
                                                      ILogger<CreateSurgeryAppointmentCommandHandler> logger)
            : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.logger = logger;
        }

        public async Task<ServiceResponse<long>> Handle(CreateSurgeryAppointmentCommand request, CancellationToken cancellationToken)
        {
            // One connection serves every query of this request, including those inside
            // ValidateCommand. await using disposes it on every return path. It is never opened
            // here, so Dapper opens it on first use.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // ValidateCommand gathers every problem rather than stopping at the first, so one
            // response can carry several codes; for example, an unknown episode yields both
            // invalid_episode and invalid_patient.
            var validationResult = await ValidateCommand(request, connection);
            if (validationResult.Any())
            {
                return ServiceResponse<long>.Error(validationResult.ToArray());
            }

            // When no schedule definition is found for the owner at StartDateTime, the request is
            // reported as out_of_hours before any further query runs.
            var scheduleDefinition = await legacyService.GetScheduleDefinitionOnDateTimeAsync(request.PkScheduleOwner, request.StartDateTime, request.InsertUser);
            if (scheduleDefinition == null)
            {
                return ServiceResponse<long>.Error(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.out_of_hours));
            }

            // A missing slot type or place becomes 0 through GetValueOrDefault. The same four
            // values feed both the checks and appointment creation, so the booking uses the
            // schedule it was validated against.
            var slotTypePk = scheduleDefinition.PkSlotType.GetValueOrDefault();
            var placeOfRealisationPk = scheduleDefinition.PkLocal.GetValueOrDefault();
            var organicUnitPk = scheduleDefinition.PkOrganicUnit;
            var specialtyId = scheduleDefinition.SpecialtyId;

            // Reads the health plan billing data and the surgery request key for the episode. If
            // the joins match no row, every tuple field keeps its default value. If several rows
            // match, only the first is used, and with no ORDER BY the database decides which row
            // that is.
            var appointmentInformation = await connection.QueryFirstOrDefaultAsync<(int financialEntityId, int healthPlanId, int healthPlanBillingTypeId, Guid patientSurgeryRequestPk)>(@"
            SELECT cpsu.Pk_entidade_plano_saude, cps.M1SysClKey, cpsu.M1SysClKey, cec.Pk
            FROM CLI_EPISODIOS_CIRURGICOS cec
                        INNER JOIN M1PATIENT.SurgeryRequest sr ON cec.M1SysClKey = sr.PkSurgicalEpisode
                        INNER JOIN M1PATIENT.SurgeryRequestBilling srb ON sr.Pk = srb.PkSurgeryRequest
                        INNER JOIN CLI_PLANOS_SAUDE_UTENTES cpsu ON srb.PkPatientHealthPlan = cpsu.Pk
                        INNER JOIN CLI_PLANOS_SAUDE cps on cpsu.Pk_plano_saude = cps.Pk
            WHERE cec.M1SysClKey = @episodeId", new { request.EpisodeId });

            // Collects the legacy keys of every clinical procedure on the episode's surgery
            // request; when none is found, an empty sequence is passed on.
            var surgeryClinicalProcedures = await connection.QueryAsync<int>(@"
            SELECT cac.M1SysClKey
            FROM CLI_EPISODIOS_CIRURGICOS cec
                     INNER JOIN M1PATIENT.SurgeryRequest sr ON cec.M1SysClKey = sr.PkSurgicalEpisode
                     INNER JOIN M1PATIENT.SurgeryRequestClinicalProcedure srcp ON sr.Pk = srcp.PkSurgeryRequest
                     INNER JOIN CLI_ACTOS_CLINICOS cac ON srcp.PkClinicalProcedure = cac.Pk
            WHERE cec.M1SysClKey = @episodeId", new { request.EpisodeId });
            // Materialised once because the same list is handed to both validation calls.
            var clinicalProcedureIdsResult = surgeryClinicalProcedures.ToList();

            // Returns the ScheduleRule values the booking would break; an empty list lets the
            // booking proceed.
            var invalidScheduleRules = await legacyService.ValidateScheduleRules(request.InsertUser,
                                                                                 request.PkScheduleOwner,
                                                                                 request.PatientId,
                                                                                 slotTypePk,
                                                                                 request.StartDateTime,
                                                                                 request.Duration,
                                                                                 placeOfRealisationPk,
                                                                                 clinicalProcedureIdsResult,
                                                                                 appointmentInformation.financialEntityId,
                                                                                 appointmentInformation.healthPlanId);

            // The result exposes five lists, which GetInvalidData reads: quotas, health plan,
            // patient age or gender, owner agreements and slot type. The null argument is passed
            // as is.
            var invalidClinicalProcedures = await legacyService.ValidateAppointmentClinicalProcedures(request.PkScheduleOwner,
                                                                                                      request.PatientId,
                                                                                                      slotTypePk,
                                                                                                      request.StartDateTime,
                                                                                                      clinicalProcedureIdsResult,
                                                                                                      appointmentInformation.financialEntityId,
                                                                                                      appointmentInformation.healthPlanId,
                                                                                                      null,
                                                                                                      request.InsertUser);
            // Both checks have already run, so a single response reports schedule-rule failures
            // and procedure failures together.
            if (invalidScheduleRules.Any() || invalidClinicalProcedures.HasInvalidClinicalProcedures)
            {
                var invalidData = GetInvalidData(invalidScheduleRules, invalidClinicalProcedures);

                return ServiceResponse<long>.Error(invalidData.ToArray());
            }

            // The appointment is created with an empty procedure list; the procedure ids read
            // above serve only the two checks.
            clinicalProcedureIdsResult = new List<int>();
            // Booked as a PHONE contact with empty text, of type Surgery, from the FaceToFace
            // source, and tied to the surgery request key read earlier.
            var createAppointmentResult = await legacyService.CreateAppointmentAsync(request.InsertUser,
                                                                                     request.StartDateTime,
                                                                                     request.Duration,
                                                                                     request.PkScheduleOwner,
                                                                                     request.PatientId,
                                                                                     appointmentInformation.healthPlanBillingTypeId,
                                                                                     clinicalProcedureIdsResult,
                                                                                     ContactType.PHONE,
                                                                                     string.Empty,
                                                                                     slotTypePk,
                                                                                     placeOfRealisationPk,
                                                                                     organicUnitPk,
                                                                                     specialtyId,
                                                                                     null,
                                                                                     false,
                                                                                     ScheduleAppointmentType.Surgery,
                                                                                     AppointmentSchedulingSource.FaceToFace,
                                                                                     appointmentInformation.patientSurgeryRequestPk);

            // A null result and a clash with another appointment both map to
            // cannot_schedule_simultaneous_appointments. GetInvalidData uses the same code for the
            // AllowsSimultaneousAppointments rule.
            if (createAppointmentResult == null || createAppointmentResult.SimultaneousAppointment)
            {
                return ServiceResponse<long>.Error(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_schedule_simultaneous_appointments));
            }

            // Writes the new appointment id and the start time back to the surgical episode.
            // AppointmentId must hold a value here, or .Value throws InvalidOperationException.
            var updateEpisodeResult = await legacyService.UpdateSurgeryAppointmentAsync(request.InsertUser,
                                                                                                    request.EpisodeId,
                                                                                                    createAppointmentResult.AppointmentId.Value,
                                                                                                    request.StartDateTime,
                                                                                                    request.PkScheduleOwner);

            if (!updateEpisodeResult)
            {
                return ServiceResponse<long>.Error(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.failed_update_surgery_episode));
            }

            return ServiceResponse<long>.Success(createAppointmentResult.AppointmentId.Value);
        }

        /// <summary>
        /// Runs four checks in a fixed order and gathers all their errors into one list; an empty
        /// list lets Handle continue.
        /// </summary>
        private async Task<List<ServiceErrorDetail>> ValidateCommand(CreateSurgeryAppointmentCommand request, SqlConnection connection)
        {
            var serviceErrorDetails = new List<ServiceErrorDetail>();

            // If no episode row matches, Dapper returns the default tuple, so all three fields are
            // null. The checks below then report both a missing episode and a missing patient.
            var surgeryEpisode = await connection.QueryFirstOrDefaultAsync<(Guid? surgeryEpisodePk, int? patientId, Guid? appointmentPk)>(@"
            SELECT cec.Pk, cu.M1SysClKey, cec.Pk_marcacao
                FROM dbo.CLI_EPISODIOS_CIRURGICOS cec
                         INNER JOIN dbo.CLI_UTENTES cu ON cec.Pk_utente = cu.Pk
                WHERE cec.M1SysClKey = @episodeId", new { request.EpisodeId });

            // Adds invalid_episode when no surgical episode row exists for EpisodeId.
            if (!surgeryEpisode.surgeryEpisodePk.HasValue && !surgeryEpisode.surgeryEpisodePk.HasValue)
            {
                serviceErrorDetails.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.invalid_episode));
            }

            // The patient check fails when the episode has no patient or belongs to another one;
            // for example, an episode of patient 42 requested for patient 7 gives invalid_patient.
            if (!surgeryEpisode.patientId.HasValue
                || !surgeryEpisode.patientId.HasValue
                || surgeryEpisode.patientId.Value != request.PatientId)
            {
                serviceErrorDetails.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.invalid_patient));
            }

            // An episode that already holds an appointment key cannot be booked a second time.
            if (surgeryEpisode.appointmentPk.HasValue)
            {
                serviceErrorDetails.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.episode_already_scheduled));
            }

            // The owner must be a row of org_locais_organizacao whose Pk equals PkScheduleOwner
            // and whose Bloco_operatorio and Tem_agenda_marcacoes are both 1. Any other owner
            // yields null.
            var organizationLocation = await connection.QueryFirstOrDefaultAsync<Guid?>(
                                                                        "select Pk from org_locais_organizacao where Bloco_operatorio = 1 and Tem_agenda_marcacoes = 1 and Pk = @schedulePk",
                                                                                                                        new { schedulePk = request.PkScheduleOwner });

            // Adds invalid_schedule_owner when no such row was found.
            if (!organizationLocation.HasValue && !organizationLocation.HasValue)
            {
                serviceErrorDetails.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.invalid_schedule_owner));
            }

            return serviceErrorDetails;
        }

        /// <summary>
        /// Builds the error list in a fixed order. Schedule rules come first, in the order the
        /// legacy service returned them. Then comes one detail for each non-empty procedure
        /// category, carrying that category's procedure ids as strings.
        /// </summary>
        private List<ServiceErrorDetail> GetInvalidData(List<ScheduleRule> invalidScheduleRules,
            InvalidClinicalProcedures invalidClinicalProcedures)
        {
            var invalidData = new List<ServiceErrorDetail>();

            foreach (var invalidScheduleRule in invalidScheduleRules)
            {
                // Each broken rule maps to exactly one error code. A ScheduleRule value with no
                // case here adds nothing, so a new rule needs its own case to be reported.
                switch (invalidScheduleRule)
                {
                    case ScheduleRule.AllowsAppointmentsForOtherDoctors:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_schedule_for_other_doctors));
                        break;
                    case ScheduleRule.AllowsAppointmentsInBlockedPeriods:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_schedule_in_blocked_periods));
                        break;
                    case ScheduleRule.AllowsAppointmentsOnHolidays:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_schedule_in_holidays));
                        break;
                    case ScheduleRule.AllowsAppointmentsOnSameDayAndSameSchedule:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_schedule_on_same_day_and_same_schedule));
                        break;
                    case ScheduleRule.AllowsAppointmentsOutsideMaximumTime:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_schedule_outside_maximum_time));
                        break;
                    case ScheduleRule.AllowsAppointmentsWithoutHealthPlan:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_schedule_without_health_plan));
                        break;
                    case ScheduleRule.AllowsDisrespectClinicalProcedureQuotas:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_exceed_clinical_procedure_quotas));
                        break;
                    case ScheduleRule.AllowsDisrespectFinancialEntityQuotas:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_exceed_financial_entity_quotas));
                        break;
                    case ScheduleRule.AllowsDisrespectSlotDuration:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_disrespect_slot_duration));
                        break;
                    case ScheduleRule.AllowsDisrespectSlotType:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_disrespect_slot_type));
                        break;
                    case ScheduleRule.AllowsMultipleAppointments:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_schedule_multiple_appointments));
                        break;
                    case ScheduleRule.AllowsOutOfHoursAppointments:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_schedule_out_of_hours));
                        break;
                    case ScheduleRule.AllowsSimultaneousAppointments:
                        invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.cannot_schedule_simultaneous_appointments));
                        break;
                }
            }

            // Each category becomes one detail whose extra values are its procedure ids; for
            // example, ExceedingQuotas holding 12 and 40 gives clinical_procedure_exceeds_quotas
            // with 12 and 40.
            if (invalidClinicalProcedures.ExceedingQuotas.Any())
            {
                var listToAdd = new List<string>();

                foreach (var procedureId in invalidClinicalProcedures.ExceedingQuotas)
                {
                    listToAdd.Add(procedureId.ToString());
                }

                invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.clinical_procedure_exceeds_quotas, 
                    listToAdd.ToArray()));
            }

            // The next four blocks repeat the same pattern in this order: health plan, patient age
            // or gender, owner agreements, then slot type.
            if (invalidClinicalProcedures.NotAllowedByHealthPlan.Any())
            {
                var listToAdd = new List<string>();

                foreach (var procedureId in invalidClinicalProcedures.NotAllowedByHealthPlan)
                {
                    listToAdd.Add(procedureId.ToString());
                }

                invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_health_plan, 
                    listToAdd.ToArray()));
            }

            if (invalidClinicalProcedures.NotAllowedByPatientAgeOrGender.Any())
            {
                var listToAdd = new List<string>();

                foreach (var procedureId in invalidClinicalProcedures.NotAllowedByPatientAgeOrGender)
                {
                    listToAdd.Add(procedureId.ToString());
                }

                invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_patient_age_or_gender, 
                    listToAdd.ToArray()));
            }

            if (invalidClinicalProcedures.NotAllowedByScheduleOwnerAgreement.Any())
            {
                var listToAdd = new List<string>();

                foreach (var procedureId in invalidClinicalProcedures.NotAllowedByScheduleOwnerAgreement)
                {
                    listToAdd.Add(procedureId.ToString());
                }

                invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_schedule_owner_agreements, 
                    listToAdd.ToArray()));
            }

            if (invalidClinicalProcedures.NotAllowedBySlotType.Any())
            {
                var listToAdd = new List<string>();

                foreach (var procedureId in invalidClinicalProcedures.NotAllowedBySlotType)
                {
                    listToAdd.Add(procedureId.ToString());
                }

                invalidData.Add(new ServiceErrorDetail(CreateSurgeryAppointmentCommandErrorCode.clinical_procedure_not_allowed_by_slot_type, 
                    listToAdd.ToArray()));
            }

            return invalidData;
        }
    }
}
