/*
 * Searches for free vacancies through the legacy services client in two modes: a count of
 * vacancies starting from the current time, or a week of vacancies from a given date, optionally
 * searching backwards. Each call opens its own client and SQL connection and loads the clinical
 * procedure rows for the requested ids with Dapper. It then resolves the schedule owners and
 * converts the optional health plan and patient ids to their Pks. These values go into a
 * VacanciesFilter, and the service response goes to GetVacancies together with the loaded data.
 * Failures are logged and return null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using RaldeVan;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Infrastructure.LegacyServices;

public partial class LegacyService : ILegacyService, IDisposable
{
    /// <summary>
    /// A null result means the search failed, either because the service returned an Error code or
    /// because something threw. Callers should treat null differently from a list with no
    /// vacancies.
    /// </summary>
    public async Task<List<VacancySearchResult>?> SearchVacanciesByNumberAsync(int financialEntityId, int? patientId, int? healthPlanId, List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks, int numberOfVacancies, long insertUser)
    {
        try
        {
            // The client is created for this call only and is disposed when the method exits.
            using var raldeVanClient = new GarvaTecLegacyServicesClient(
                GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

            List<VacancySearchResult>? result;

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Dapper expands the @ids list into an IN clause. Ids with no matching row are simply
            // left out, so clinicalProcedures can hold fewer entries than clinicalProcedureIds.
            var clinicalProcedures = await connection.QueryAsync<(Guid Pk, int Id, string Name, string Code)>(
                        "SELECT Pk, M1SysClKey as Id, Nome as Name, Codigo as Code FROM CLI_ACTOS_CLINICOS WHERE M1SysClKey in @ids", new { ids = clinicalProcedureIds });

            var scheduleOwners = await scheduleOwnersService.ListScheduleOwnersByPkAsync(scheduleOwnerPks);

            // A lookup runs only when the id has a value. The cast to Guid? gives both branches of
            // the conditional the same nullable type, so null can pass through.
            var pkHealthPlan = healthPlanId.HasValue ? (Guid?)await identifiersQuery.GetHealthPlanPkByIdAsync(healthPlanId.Value) : null;
            var pkPatient = patientId.HasValue ? (Guid?)await identifiersQuery.GetPatientPkByIdAsync(patientId.Value) : null;

            // The filter uses the caller's schedule owner Pks directly, but the procedure Pks come
            // from the database rows found above.
            var vacanciesFilter = new VacanciesFilter
            {
                clinicalProceduresPkField = clinicalProcedures.Select(x => x.Pk).ToArray(),
                financialEntityCodeField = financialEntityId,
                scheduleOwnersPkField = scheduleOwnerPks.ToArray(),
                searchDateField = DateTime.Now,
                numberOfVacanciesField = numberOfVacancies,
                pkHealthPlanField = pkHealthPlan,
                pkPatientField = pkPatient
            };

            var searchVacanciesResult = await raldeVanClient.VacanciesSearchService_GetVacanciesByNumberAsync(vacanciesFilter, insertUser);

            // Only the Error result code counts as a failure. Every other code is passed on to
            // GetVacancies for mapping.
            if (searchVacanciesResult.ResultCode == GetVacanciesResultCode.Error)
            {
                logger.LogWarning("Failed to search vacancies by number using legacy services: {@ErrorMessage}", searchVacanciesResult.Messages);
                result = null;
            }
            else
            {
                // The requested ids are passed along with the rows that were actually found.
                result = GetVacancies(clinicalProcedureIds, clinicalProcedures, scheduleOwners, searchVacanciesResult);
            }

            return result;
        }
        catch (Exception exception)
        {
            // Database, lookup and service exceptions all end here and give the same null result
            // as an Error code.
            logger.LogError(exception, "An error occurred while attempting to search vacancies by number using legacy services");
            return null;
        }
    }

    /// <summary>
    /// Differs from the number search in three ways: it searches from the caller's searchDate
    /// instead of the current time, sets no vacancy count, and passes searchBackwards to the
    /// service.
    /// </summary>
    public async Task<List<VacancySearchResult>?> SearchVacanciesWeeklyAsync(int financialEntityId, int? patientId, int? healthPlanId, List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks, DateTime searchDate, bool searchBackwards, long insertUser)
    {
        try
        {
            using var raldeVanClient = new GarvaTecLegacyServicesClient(
                GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

            List<VacancySearchResult>? result;

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var clinicalProcedures = await connection.QueryAsync<(Guid Pk, int Id, string Name, string Code)>(
                  "SELECT Pk, M1SysClKey as Id, Nome as Name, Codigo as Code FROM CLI_ACTOS_CLINICOS WHERE M1SysClKey in @ids", new { ids = clinicalProcedureIds });

            var scheduleOwners = await scheduleOwnersService.ListScheduleOwnersByPkAsync(scheduleOwnerPks);

            var pkHealthPlan = healthPlanId.HasValue ? (Guid?)await identifiersQuery.GetHealthPlanPkByIdAsync(healthPlanId.Value) : null;
            var pkPatient = patientId.HasValue ? (Guid?)await identifiersQuery.GetPatientPkByIdAsync(patientId.Value) : null;

            var vacanciesFilter = new VacanciesFilter
            {
                clinicalProceduresPkField = clinicalProcedures.Select(x => x.Pk).ToArray(),
                financialEntityCodeField = financialEntityId,
                scheduleOwnersPkField = scheduleOwnerPks.ToArray(),
                searchDateField = searchDate,
                pkHealthPlanField = pkHealthPlan,
                pkPatientField = pkPatient
            };

            // Uses the weekly service operation, which takes the direction flag before insertUser.
            var searchVacanciesResult = await raldeVanClient.VacanciesSearchService_GetVacanciesAsync(vacanciesFilter, searchBackwards, insertUser);

            if (searchVacanciesResult.ResultCode == GetVacanciesResultCode.Error)
            {
                logger.LogWarning("Failed to search vacancies weekly using legacy services: {@ErrorMessage}", searchVacanciesResult.Messages);
                result = null;
            }
            else
            {
                result = GetVacancies(clinicalProcedureIds, clinicalProcedures, scheduleOwners, searchVacanciesResult);
            }

            return result;
        }
        catch (Exception exception)
        {
            // Exceptions produce null here too, the same result as an Error code.
            logger.LogError(exception, "An error occurred while attempting to search vacancies weekly using legacy services");
            return null;
        }
    }
}
