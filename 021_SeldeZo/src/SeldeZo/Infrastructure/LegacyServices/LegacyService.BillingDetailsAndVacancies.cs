/*
 * Bridges the application to a legacy SOAP client (GarvaTecLegacyServicesClient) and the legacy
 * SQL database. It fetches billing document lines, maps surgery team members to person and
 * specialty ids, and runs vacancy searches with or without a result cap. Each method creates its
 * own service client. The two vacancy searches also open a SQL connection to turn legacy procedure
 * ids into Pks, and resolve schedule owners plus optional health plan and patient Pks. They then
 * build a VacanciesFilter and pass the service result to GetVacancies. On failure, the billing
 * lookup returns an empty list and the vacancy searches return null.
 */
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using RaldeVan;
using Microsoft.Extensions.Logging;
using Dapper;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Channels;
using System.Threading.Tasks;
using SeldeZo.Infrastructure.LegacyServices.Queries;
using SeldeZo.Application.Services;
using SeldeZo.Domain.Prescription;
using PrescriptionToExtend = SeldeZo.Domain.Shared.Legacy.Models.PrescriptionToExtend;

namespace SeldeZo.Infrastructure.LegacyServices
{
    public partial class LegacyService : ILegacyService, IDisposable
    {
        public async Task<List<BillingDocumentDetailResult>> GetBillingDocumentDetails(BillingDocumentType billingDocumentType
            , int billingDocumentId, long insertUser)
        {
            try
            {
                using var operationalService = new RaldeVan.GarvaTecLegacyServicesClient(
                    RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    this.rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                // The cast converts by underlying numeric value, so each BillingDocumentType
                // member maps to the BillingDocumentTypes member with the same number.
                BillingDocumentTypes billingDocumentTypeTransform = (BillingDocumentTypes)billingDocumentType;
                // The service call is synchronous, so this method runs to completion before its
                // Task is returned.
                BillingDocumentDetailsResponse billingDocumentDetails = operationalService.BillingIntegrationsService_GetBillingDocumentDetails(billingDocumentTypeTransform,
                    billingDocumentId,
                    insertUser);
                List<BillingDocumentDetailResult> billingDocumentDetailResults = new();

                // When the service reports no success, the method returns an empty list, the same
                // result as on an exception, so callers cannot tell failure from a document with
                // no lines.
                if (billingDocumentDetails.successField)
                {
                    // Each service detail is copied field by field into a domain result, keeping
                    // the service's order.
                    foreach (RaldeVan.BillingDocumentDetail billingDocumentDetail in billingDocumentDetails.detailsField)
                    {
                        BillingDocumentDetailResult transform = new();
                        transform.Date = billingDocumentDetail.dateField;
                        transform.Quantity = billingDocumentDetail.quantityField;
                        transform.ItemCode = billingDocumentDetail.itemCodeField;
                        transform.ItemName = billingDocumentDetail.itemNameField;
                        transform.TotalValue = billingDocumentDetail.totalValueField;

                        billingDocumentDetailResults.Add(transform);
                    }
                }

                return billingDocumentDetailResults;
            }
            catch (Exception exception)
            {
                // Errors are logged and swallowed; a new empty list is returned so callers never
                // receive null from this method.
                logger.LogError(exception, "There was an error while attempting to get billing document detail", billingDocumentId);
                List<BillingDocumentDetailResult> billingDocumentDetails = new();

                return billingDocumentDetails;
            }
        }

        /// <summary>
        /// Members are processed in input order, and each one needs one or two awaited lookups run
        /// one after another. For example, three members with specialties cost six sequential round
        /// trips.
        /// </summary>
        public async Task<List<SurgeryTeamMember>> GetSurgeryTeamMembers(IEnumerable<MembroEquipa> teamMembers)
        {
            var surgeryTeamMembers = new List<SurgeryTeamMember>();
            // Only members with a surgery-team Pk are kept. Each kept member must also have
            // pkProfissionalField set, because .Value is read without a check and there is no
            // try/catch here.
            foreach (var teamMember in teamMembers.Where(x => x.pkMembroCirurgiaField != null))
            {
                // The role id is copied unchanged, while the professional and specialty Pks are
                // translated to ids. The specialty id stays null when the member has no specialty
                // Pk.
                var newMember = new SurgeryTeamMember()
                {
                    HealthProfessionalId = await identifiersQuery.GetPersonIdByPkAsync(teamMember.pkProfissionalField.Value),
                    HealthProfessionalRoleId = teamMember.pkFuncaoField,
                    HealthProfessionalSpecialtyId = teamMember.pkEspecialidadeField.HasValue
                        ? await identifiersQuery.GetSpecialtyIdByPkAsync(teamMember.pkEspecialidadeField.Value)
                        : null,
                    TeamMemberPk = teamMember.pkMembroCirurgiaField.Value
                };

                surgeryTeamMembers.Add(newMember);
            }
            return surgeryTeamMembers;
        }

        /// <summary>
        /// This is the uncapped vacancy search: numberOfVacanciesField is left at its default in
        /// the filter.
        /// </summary>
        public async Task<List<VacancySearchResult>> SearchVacanciesBetweenDatesAsync(int financialEntityId, int? patientId,
            int? healthPlanId, List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks, DateTime startDate, DateTime endDate, long insertUser)
        {
            try
            {
                // The client is disposed when the try block exits, whether the method returns or
                // throws.
                using var operationalService = new GarvaTecLegacyServicesClient(
                    GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    this.rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                // The connection serves only the clinical-procedure lookup below.
                await using (var garvaTecConnection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    // Dapper maps the four selected columns by position into the tuple (Pk, legacy
                    // id, name, code) and expands the ids list into the IN clause.
                    var clinicalProcedures = await garvaTecConnection.QueryAsync<(Guid, int, string, string)>(
                        "SELECT Pk, M1SysClKey as Id, Nome as Name, Codigo as Code FROM CLI_ACTOS_CLINICOS WHERE M1SysClKey in @ids",
                        new { ids = clinicalProcedureIds });
                    // This projection is lazy and is materialised by ToArray when the filter is
                    // built.
                    var clinicalProcedurePks = clinicalProcedures.Select(x => x.Item1);
                    // The resolved owners are not put in the filter; they go only to GetVacancies,
                    // while the filter receives the raw scheduleOwnerPks.
                    var scheduleOwners = await this.scheduleOwnersService.ListScheduleOwnersByPkAsync(scheduleOwnerPks);
                    Guid? healthPlanPk = null;
                    // An absent health plan id leaves the Pk null. The same holds for the patient
                    // below.
                    if (healthPlanId.HasValue)
                    {
                        healthPlanPk = await this.identifiersQuery.GetHealthPlanPkByIdAsync(healthPlanId.Value);
                    }
                    Guid? patientPk = null;
                    if (patientId.HasValue)
                    {
                        patientPk = await this.identifiersQuery.GetPatientPkByIdAsync(patientId.Value);
                    }

                    // The filter carries Pks, not legacy ids, so the procedure lookup and optional
                    // resolutions above must finish first.
                    VacanciesFilter filter = new VacanciesFilter()
                    {
                        clinicalProceduresPkField = clinicalProcedurePks.ToArray(),
                        financialEntityCodeField = financialEntityId,
                        scheduleOwnersPkField = scheduleOwnerPks.ToArray(),
                        searchDateField = startDate,
                        searchDateLimitField = endDate,
                        pkHealthPlanField = healthPlanPk,
                        pkPatientField = patientPk
                    };

                    VacanciesSearchResult result = await operationalService.VacanciesSearchService_GetVacanciesBetweenDatesAsync(filter, insertUser);
                    // Only the Error code is treated as failure; any other result code goes on to
                    // mapping.
                    if (result.ResultCode == GetVacanciesResultCode.Error)
                    {
                        logger.LogWarning("Failed to search vacancies between dates using legacy services: {@ErrorMessage}", result.Messages);
                        // Null, not an empty list, signals failure here, unlike
                        // GetBillingDocumentDetails.
                        return null;
                    }

                    // The original ids, the looked-up procedure tuples and the resolved owners are
                    // all passed so that GetVacancies can relate the service result back to them.
                    return GetVacancies(clinicalProcedureIds, clinicalProcedures, scheduleOwners, result);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "An error occurred while attempting to search vacancies between dates using legacy services");
                return null;
            }
        }

        /// <summary>
        /// This is the capped variant of SearchVacanciesBetweenDatesAsync, with parameters in a
        /// different order. It also uses a shared query constant instead of inline SQL.
        /// </summary>
        public async Task<List<VacancySearchResult>> GetVacanciesBetweenDates(List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks,
            int? healthPlanId, int? patientId, int financialEntityId, int numberOfVacancies, DateTime startDate, DateTime endDate, long insertUser)
        {
            try
            {
                var operationalService = new GarvaTecLegacyServicesClient(
                    GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    this.rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using (var garvaTecConnection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    // The query constant must return the same four columns in the same order,
                    // because the tuple is filled by position.
                    var clinicalProcedures = await garvaTecConnection.QueryAsync<(Guid, int, string, string)>(ClinicalProcedureQueries.SelectClinicalProceduresByLegacyIds,
                        new { ids = clinicalProcedureIds });
                    var scheduleOwners = await this.scheduleOwnersService.ListScheduleOwnersByPkAsync(scheduleOwnerPks);
                    Guid? healthPlanPk = null;
                    if (healthPlanId.HasValue)
                    {
                        healthPlanPk = await this.identifiersQuery.GetHealthPlanPkByIdAsync(healthPlanId.Value);
                    }
                    Guid? patientPk = null;
                    if (patientId.HasValue)
                    {
                        patientPk = await this.identifiersQuery.GetPatientPkByIdAsync(patientId.Value);
                    }

                    // numberOfVacancies is passed to the service as the cap on results; everything
                    // else matches the unlimited search.
                    VacanciesFilter filter = new VacanciesFilter()
                    {
                        clinicalProceduresPkField = clinicalProcedures.Select(x => x.Item1).ToArray(),
                        financialEntityCodeField = financialEntityId,
                        scheduleOwnersPkField = scheduleOwnerPks.ToArray(),
                        searchDateField = startDate,
                        searchDateLimitField = endDate,
                        numberOfVacanciesField = numberOfVacancies,
                        pkHealthPlanField = healthPlanPk,
                        pkPatientField = patientPk
                    };

                    VacanciesSearchResult result = await operationalService.VacanciesSearchService_GetVacanciesBetweenDatesAsync(filter, insertUser);
                    // As in the uncapped search, only an Error result code stops processing and
                    // returns null.
                    if (result.ResultCode == GetVacanciesResultCode.Error)
                    {
                        logger.LogWarning("Failed to search vacancies between dates using legacy services with limited number of results: {@ErrorMessage}", result.Messages);
                        return null;
                    }

                    // Procedure tuples are passed unchanged; their Pks were already projected into
                    // the filter above.
                    return GetVacancies(clinicalProcedureIds, clinicalProcedures, scheduleOwners, result);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the SQL query, the lookups or the service all end here and yield
                // null.
                logger.LogError(ex, "An error occurred while attempting to search vacancies between dates using legacy services with limited number of results");
                return null;
            }
        }
    }
}
