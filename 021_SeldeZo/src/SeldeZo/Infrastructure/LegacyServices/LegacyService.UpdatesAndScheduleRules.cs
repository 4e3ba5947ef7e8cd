/*
 * Forwards appointment cancellation, ticket updates, password-history updates, schedule-rule
 * validation and EDI invoice lookup to the legacy WCF client. Before calling, it turns local
 * integer ids into the Guid keys the legacy service expects, through identifiersQuery and, for
 * tickets, Dapper queries against the legacy database. Each public method builds its own
 * GarvaTecLegacyServicesClient from rootApiServicesAddresses and disposes it before returning.
 * Legacy results are mapped into domain enums, ids or lists, and some failures become error values
 * instead of exceptions. GetVacancies reshapes a vacancy search result into per-procedure entries
 * grouped by schedule owner.
 */
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using RaldeVan;
using API.Services.Responses;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using ScheduleOwner = SeldeZo.Domain.Shared.Legacy.Models.ScheduleOwner;

namespace SeldeZo.Infrastructure.LegacyServices
{
    /// <summary>
    /// Implementation for the ILegacyService with the ASP.NET services located in the GarvaTecLegacyServices project
    /// </summary>
    public partial class LegacyService : ILegacyService, IDisposable
    {
        /// <summary>
        /// Cancels the specified appointment using Legacy services.
        /// </summary>
        /// <param name="appointmentId">The appointment id.</param>
        /// <param name="reasonDescription">The reason description.</param>
        /// <param name="insertUser">The insert user.</param>
        public async Task<CancelAppointmentResult> UnscheduleAppointmentAsync(long appointmentId, string reasonDescription, long insertUser)
        {
            // Only FaultException is caught here, so failures from identifiersQuery or other
            // communication exceptions propagate to the caller.
            try
            {
                // The legacy service identifies appointments by Guid primary key, so the integer
                // id is resolved first.
                Guid appointmentPk = await identifiersQuery.GetAppointmentPkByIdAsync(appointmentId);

                // The reason key is fixed at 3 for every cancellation; only the observations text
                // comes from the caller.
                UnscheduleAppointmentReason unscheduleAppointmentReason = new UnscheduleAppointmentReason
                {
                    pkField = 3,
                    observationsField = reasonDescription
                };

                // Cancels the nursing intervention linked to the appointment but leaves any later
                // appointments associated with that intervention scheduled.
                AppointmentNursingInterventionOptions appointmentNursingInterventionOptions = new AppointmentNursingInterventionOptions
                {
                    cancelNursingInterventionField = true,
                    unscheduleFollowingAppointmentsAssociatedToNurseInterventionField = false
                };

                // The binding comes from the generated endpoint configuration and the address from
                // settings; the using block disposes the client once the result is mapped.
                using (GarvaTecLegacyServicesClient garvaTecLegacyServicesClient = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    // Cancel the appointment
                    UnscheduleAppointmentsResult unscheduleAppointmentResult = await garvaTecLegacyServicesClient.AppointmentService_UnscheduleAppointmentAPIAsync(appointmentPk, unscheduleAppointmentReason, appointmentNursingInterventionOptions, insertUser);
                    // Any validation result not listed falls to UnknownError, so a new legacy
                    // outcome is reported as an unknown error rather than throwing.
                    return unscheduleAppointmentResult.unscheduleAppointmentResultField switch
                    {
                        UnscheduleAppointmentValidationResult.Success => CancelAppointmentResult.Success,
                        UnscheduleAppointmentValidationResult.AppointmentHasInvalidPresenceState => CancelAppointmentResult.AppointmentPresenceStateDoestNotAllowCancellation,
                        UnscheduleAppointmentValidationResult.UnschedulingBilledAppointment => CancelAppointmentResult.AppointmentHasAlreadyBeenBilled,
                        UnscheduleAppointmentValidationResult.UnschedulingOutOfHoursNotAllowed => CancelAppointmentResult.CancelationMaximumTimeHasBeenExceeded,
                        UnscheduleAppointmentValidationResult.UschedulingAppointmentWithRealizedNursingPlanification => CancelAppointmentResult.AppointmentNursingPlanificationHasAlreadyBeenPerformed,
                        _ => CancelAppointmentResult.UnknownError,
                    };
                }
            }
            catch (FaultException e)
            {
                // AppointmentId is logged as a structured property so the failed cancellation can
                // be traced.
                logger.LogError(e, "An error occurred while attempting to cancel appointment {AppointmentId} using legacy services", appointmentId);
                // A fault gives the same UnknownError as an unmapped validation result, so callers
                // cannot tell the two apart.
                return CancelAppointmentResult.UnknownError;
            }
        }

        /// <summary>
        /// Updates ticket information.
        /// </summary>
        public async Task<ServiceResponse<int>> UpdateTicketAsync(int ticketSystemId, int ticketSerieId, int organizationId, int patientId, long? appointmentId, bool isAutomaticAdmissionFlowTicket, bool isPriorityTicket, long insertUser)
        {
            // The broad catch turns any failure into an error response carrying the exception
            // message. This covers SQL errors, identifier lookups and the legacy call.
            try
            {
                using GarvaTecLegacyServicesClient garvaTecLegacyServicesClient = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                // Dapper opens the closed connection for each query and closes it again, and await
                // using disposes it asynchronously at the end of the try block.
                await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                // The row is read as dynamic. If no kiosk matches ticketSystemId the result is
                // null, and reading ticketSystemQuery.Pk below throws a runtime binder exception
                // that ends in the catch.
                dynamic ticketSystemQuery = await connection.QueryFirstOrDefaultAsync<dynamic>("SELECT Pk, Nome_quiosque as Name, Pk_organizacao as PkOrganization FROM dbo.ViewORG_QUIOSQUES_INTERACTIVOS where M1SysClKey = @ticketSystemId", new { ticketSystemId });

                // When no series matches, QueryFirstOrDefaultAsync yields Guid.Empty, and that
                // value is sent to the legacy service unchanged.
                Guid pkTicketSerie = await connection.QueryFirstOrDefaultAsync<Guid>("SELECT Pk FROM dbo.ViewORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS WHERE M1SysClKey = @ticketSerieId", new { ticketSerieId });

                // The appointment is optional. pkAppointment stays null when no appointmentId is
                // given, so the ticket is updated without an appointment link.
                Guid? pkAppointment = null;
                if (appointmentId != null)
                {
                    var appointmentPk = await identifiersQuery.GetAppointmentPkByIdAsync(appointmentId.Value);
                    pkAppointment = appointmentPk;
                }

                Guid pkPatient = await identifiersQuery.GetPatientPkByIdAsync(patientId);

                // Combines the kiosk's legacy key, name and organization key read from the view
                // with the caller's integer organizationId and the resolved Guids; an empty
                // PrintData is always sent.
                TicketUpdateInfoResult ticket = await garvaTecLegacyServicesClient.TicketService_UpdateTicketAsync(new TicketUpdateInput
                {
                    automaticTicketSystemIdField = ticketSystemQuery.Pk,
                    automaticTicketSystemNameField = ticketSystemQuery.Name,
                    organizationIdField = ticketSystemQuery.PkOrganization,
                    intOrganizationIdField = organizationId,
                    appointmentIdField = pkAppointment,
                    automaticAdmissionField = isAutomaticAdmissionFlowTicket,
                    patientIdField = pkPatient,
                    priorityTicketField = isPriorityTicket,
                    ticketSerieIdField = pkTicketSerie,
                    printDataField = new PrintData()
                }, insertUser);

                // A null result is reported as an error instead of dereferencing resultField
                // below.
                if (ticket == null)
                    return ServiceResponse<int>.Error("TicketUpdateInfoResult is null");

                // The legacy service signals failure with an empty ticket Guid; the message is
                // then taken from errorField.
                if (ticket.resultField.ticketIdField == Guid.Empty)
                {
                    return ServiceResponse<int>.Error(ticket.errorField.messageField);
                }
                else
                {
                    // Maps the generated ticket's Guid back to its integer id through the view. If
                    // no row matches, 0 is returned inside a Success response.
                    int pk = await connection.QueryFirstOrDefaultAsync<int>("select M1SysClKey as Id from dbo.ViewORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES WHERE Pk = @ticketPk", new { ticketPk = ticket.resultField.ticketIdField });
                    return ServiceResponse<int>.Success(pk);

                }

            }
            catch (Exception e)
            {
                // Ticket failures are logged at warning level, unlike the error level used for
                // cancellation and rule-validation faults.
                logger.LogWarning(e, "Error updating ticket");
                return ServiceResponse<int>.Error(e.Message);
            }
        }

        /// <summary>
        /// Has no try/catch, so identifier lookup failures and service faults reach the caller. The
        /// boolean result is the legacy service's own answer.
        /// </summary>
        public async Task<bool> UpdateUserPasswordHistoryAsync(long userId, string previousPasswordHash, string newPasswordHash, long insertUser)
        {
            using GarvaTecLegacyServicesClient garvaTecLegacyServicesClient = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The legacy call needs both the user's Guid key and the integer id, so the key is
            // resolved here.
            Guid pkUser = await identifiersQuery.GetUserPkByIdAsync(userId);

            // Previous and new password hashes are passed through unchanged; insertUser records
            // who made the change.
            return await garvaTecLegacyServicesClient.ConfiguracaoUtilizadoresService_AtualizarHistoricoPasswordsUtilizadorAsync(pkUser, userId, previousPasswordHash, newPasswordHash, insertUser);
        }

        /// <summary>
        /// Validates the specified appointment using Legacy services
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="pkScheduleOwner">The schedule owner unique identifier.</param>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="pkSlotType">Type of the slot unique identifier.</param>
        /// <param name="startDateTime">The start date time.</param>
        /// <param name="duration">The duration.</param>
        /// <param name="pkPlaceOfRealisation">The pk place of realisation.</param>
        /// <param name="clinicalProcedureIds">A list of clinical procedure Ids.</param>
        /// <param name="financialEntityId">The financial entity identifier.</param>
        /// <param name="healthPlanId">The health plan identifier.</param>
        /// <returns></returns>
        public async Task<List<ScheduleRule>> ValidateScheduleRules(long userId, Guid pkScheduleOwner, int patientId, Guid pkSlotType, DateTime startDateTime, int duration, Guid pkPlaceOfRealisation, List<int> clinicalProcedureIds, int financialEntityId, int healthPlanId)
        {
            // Only FaultException is handled, and it yields null. An empty list instead means no
            // rule blocks the appointment, so callers must treat the two differently.
            try
            {
                using GarvaTecLegacyServicesClient garvaTecLegacyServicesClient = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);
                // The lookups run one after another, and the legacy call waits for all of them.
                // Each key is resolved separately because the legacy signature takes Guids
                // throughout.
                Guid pkUser = await identifiersQuery.GetUserPkByIdAsync(userId);

                Guid pkPatient = await identifiersQuery.GetPatientPkByIdAsync(patientId);

                // The organization is derived from the schedule owner, not passed in by the
                // caller.
                Guid pkOrganization = await identifiersQuery.GetOrganizationPkByScheduleOwnerAsync(pkScheduleOwner);

                // Translates the integer procedure ids into identifier records whose id member
                // holds the Guid key the service expects.
                var procedureIds = await identifiersQuery.GetClinicalProcedureIdentifiersAsync(clinicalProcedureIds);
                IEnumerable<Guid> clinicalProcedurePks = procedureIds.Select(x => x.id);

                Guid pkHealthPlan = await identifiersQuery.GetHealthPlanPkByIdAsync(healthPlanId);


                // financialEntityId is sent as the integer it was given, while the health plan
                // goes by its Guid. userId travels alongside pkUser.
                InvalidScheduleRule[] invalidRules = await garvaTecLegacyServicesClient.AppointmentService_ValidateAgendaRulesAsync(pkUser, pkScheduleOwner, pkPatient, pkOrganization, pkSlotType, startDateTime, duration, pkPlaceOfRealisation, clinicalProcedurePks.ToArray(), financialEntityId, pkHealthPlan, userId);

                // Collects only the rules that block the appointment, translated to domain
                // ScheduleRule values.
                List<ScheduleRule> aux = new List<ScheduleRule>();
                // Rules whose permission is anything other than No are ignored. For example, if
                // the service returns AdmiteMarcacoesFeriados with No and AdmiteMarcacoesMultiplas
                // with another permission, the result holds only AllowsAppointmentsOnHolidays.
                foreach (var rule in invalidRules.Where(x => x.rulePermissionField == RulePermission1.No))
                {
#pragma warning disable IDE0066
                    // A rule value with no case adds nothing to the list. A rule returned twice is
                    // added twice, because no de-duplication happens.
                    switch (rule.scheduleRuleField)
                    {
                        case ScheduleRulesRequiringValidation.AdmiteDesrespeitarDuracaoSlots:
                            aux.Add(ScheduleRule.AllowsDisrespectSlotDuration);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteDesrespeitarQuotasEntidadeFinanceira:
                            aux.Add(ScheduleRule.AllowsDisrespectFinancialEntityQuotas);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteDesrespeitarQuotasMarcacao:
                            aux.Add(ScheduleRule.AllowsDisrespectClinicalProcedureQuotas);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteDesrespeitarTiposSlots:
                            aux.Add(ScheduleRule.AllowsDisrespectSlotType);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteMarcacaoMesmoDiaMesmaAgenda:
                            aux.Add(ScheduleRule.AllowsAppointmentsOnSameDayAndSameSchedule);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteMarcacaoSemPlanoSaude:
                            aux.Add(ScheduleRule.AllowsAppointmentsWithoutHealthPlan);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteMarcacoesFeriados:
                            aux.Add(ScheduleRule.AllowsAppointmentsOnHolidays);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteMarcacoesForaHorarioTrabalho:
                            aux.Add(ScheduleRule.AllowsOutOfHoursAppointments);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteMarcacoesForaTempoMaximo:
                            aux.Add(ScheduleRule.AllowsAppointmentsOutsideMaximumTime);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteMarcacoesMultiplas:
                            aux.Add(ScheduleRule.AllowsMultipleAppointments);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteMarcacoesOutrosMedicos:
                            aux.Add(ScheduleRule.AllowsAppointmentsForOtherDoctors);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteMarcacoesSimultaneas:
                            aux.Add(ScheduleRule.AllowsSimultaneousAppointments);
                            break;

                        case ScheduleRulesRequiringValidation.AdmiteMarcacoesTempoBloqueado:
                            aux.Add(ScheduleRule.AllowsAppointmentsInBlockedPeriods);
                            break;
                    }
#pragma warning restore IDE0066
                }

                // Rule order follows the order of the service's array.
                return aux;
            }
            catch (FaultException e)
            {
                logger.LogError(e, "An error occurred while attempting to validate schedule rules using legacy services");
                // Returns null, not an empty list, so a fault is not mistaken for an appointment
                // that passes every rule.
                return null;
            }
        }

        /// <summary>
        /// Classifies each requested procedure by the first check that matches, in this order:
        /// incompatible with the health plan, incompatible with the schedule owners, outside the
        /// search dates. Otherwise it lists the available vacancies grouped by schedule owner.
        /// </summary>
        private List<VacancySearchResult> GetVacancies(List<int> clinicalProcedureIds, IEnumerable<(Guid pkClinicalProcedure, int id, string name, string code)> clinicalProcedures, List<ScheduleOwner> scheduleOwners, VacanciesSearchResult result)
        {
            var list = new List<VacancySearchResult>();

            // Output order follows clinicalProcedureIds, and a repeated id produces a repeated
            // entry.
            foreach (var clinicalProcedureId in clinicalProcedureIds)
            {
                // First throws InvalidOperationException when a requested id is missing from
                // clinicalProcedures; nothing here catches it.
                var clinicalProcedure = clinicalProcedures.First(x => x.id == clinicalProcedureId);

                // The order of checks sets precedence. A procedure listed both here and in the
                // outside-dates array is reported only as IncompatibleWithHealthPlan.
                if (result.Vacancies.clinicalProceduresIncompatibleWithHealthPlanField.Contains(clinicalProcedure.pkClinicalProcedure))
                {
                    list.Add(new VacancySearchResult
                    {
                        SearchResult = ClinicalProcedureSearchResult.IncompatibleWithHealthPlan,
                        ClinicalProcedureId = clinicalProcedure.id,
                        ClinicalProcedureCode = clinicalProcedure.code,
                        ClinicalProcedureName = clinicalProcedure.name
                    });
                }
                else if (result.Vacancies.clinicalProceduresIncompatibleWithScheduleOwnersField.Contains(clinicalProcedure.pkClinicalProcedure))
                {
                    list.Add(new VacancySearchResult
                    {
                        SearchResult = ClinicalProcedureSearchResult.IncompatibleWithScheduleOwners,
                        ClinicalProcedureId = clinicalProcedure.id,
                        ClinicalProcedureCode = clinicalProcedure.code,
                        ClinicalProcedureName = clinicalProcedure.name
                    });
                }
                else if (result.Vacancies.clinicalProceduresOutsideSearchDatesField.Contains(clinicalProcedure.pkClinicalProcedure))
                {
                    list.Add(new VacancySearchResult
                    {
                        SearchResult = ClinicalProcedureSearchResult.ExceedsMaximumSearchPeriod,
                        ClinicalProcedureId = clinicalProcedure.id,
                        ClinicalProcedureCode = clinicalProcedure.code,
                        ClinicalProcedureName = clinicalProcedure.name
                    });
                }
                else
                {
                    // Success is set before any vacancy is added. A procedure with no matching
                    // vacancies still returns Success with no schedule-owner entries.
                    var clinicalProcedureSearchResult = new VacancySearchResult
                    {
                        SearchResult = ClinicalProcedureSearchResult.Success,
                        ClinicalProcedureId = clinicalProcedure.id,
                        ClinicalProcedureCode = clinicalProcedure.code,
                        ClinicalProcedureName = clinicalProcedure.name
                    };

                    // Keeps only this procedure's vacancies and groups them by schedule-owner
                    // Guid, with groups in the order their first vacancy appears.
                    IEnumerable<IGrouping<Guid, RaldeVan.Vacancy>> grupos = result.Vacancies.availableVacanciesField
                        .Where(x => x.pkClinicalProcedureField == clinicalProcedure.pkClinicalProcedure)
                        .GroupBy(x => x.pkScheduleOwnerField);

                    foreach (var group in grupos)
                    {
                        // Matches the group to a known schedule owner by Guid key to get its id,
                        // name and organization.
                        var scheduleOwner = scheduleOwners.FirstOrDefault(x => x.Pk == group.Key);

                        // Vacancies belonging to owners absent from scheduleOwners are dropped
                        // silently.
                        if (scheduleOwner == null) continue;
                        var scheduleOwnerVacancies = new ScheduleOwnerVacancies
                        {
                            ScheduleOwnerId = scheduleOwner.Id,
                            ScheduleOwnerPk = scheduleOwner.Pk,
                            ScheduleOwnerName = scheduleOwner.FullName,
                            ScheduleOwnerOrganizationName = scheduleOwner.OrganizationName,
                            ScheduleOwnerOrganizationId = scheduleOwner.OrganizationId
                        };

                        // Each legacy vacancy becomes a domain Vacancy. The fully qualified name
                        // avoids a clash with RaldeVan.Vacancy, and the professional id and name
                        // come from the person fields.
                        foreach (var vacancy in group)
                        {
                            scheduleOwnerVacancies.Vacancies.Add(new SeldeZo.Domain.Shared.Legacy.Models.Vacancy
                            {
                                DateTime = vacancy.dateTimeField,
                                Description = vacancy.descriptionField,
                                Duration = vacancy.durationField,
                                Local = vacancy.localField,
                                ProfessionalId = vacancy.personIDField,
                                ProfessionalName = vacancy.personNameField
                            });
                        }

                        // An owner entry is added only after all its vacancies are copied, so
                        // owners without a match never appear.
                        clinicalProcedureSearchResult.ScheduleOwnerVacancies.Add(scheduleOwnerVacancies);
                    }

                    list.Add(clinicalProcedureSearchResult);
                }
            }

            return list;
        }

        /// <summary>
        /// Gets the edi billing documents invoices
        /// </summary>
        /// <param name="pkOrganization">The organization id</param>
        /// <param name="numberOfDocuments">The number of documents</param>
        /// <param name="status">The status</param>
        /// <param name="userId">The user identifier.</param>
        /// <returns></returns>
        public async Task<List<Guid>> GetEDIBillingDocumentsInvoices(Guid pkOrganization, int numberOfDocuments, string status, long userId)
        {
            using GarvaTecLegacyServicesClient garvaTecLegacyServicesClient = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);
            // The legacy array is copied into a List. With no try/catch, faults propagate, and a
            // null array would make ToList throw ArgumentNullException.
            return (await garvaTecLegacyServicesClient.BillingIntegrationsEDIService_GetInvoicesAsync(pkOrganization, numberOfDocuments, status, userId)).ToList();
        }
    }

}
