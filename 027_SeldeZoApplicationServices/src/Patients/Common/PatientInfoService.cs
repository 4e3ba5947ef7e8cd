/*
 * Reads patient data from a SQL Server database with Dapper: a patient's name, the health plans
 * linked to one or several patients, and the financial entities behind an app user's patients.
 * Both plan queries use the same SELECT template. SqlBuilder fills its where-slot with a patient
 * filter and, by default, an active-only filter based on today's date. Rows with no financial
 * entity take the particular financial entity, which is fetched from the health plans service
 * before the query runs. The app-user listing walks the repository's patient links and runs the
 * single-patient plan query once per patient.
 */
using SeldeZo.Application.Services.Patients.Common.Models;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Common.Models;
using SeldeZo.Domain.Shared.Models.Helpers;
using Dapper;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Common
{
    public class PatientInfoService : IPatientInfoService
    {
        /// <summary>
        /// Settings are read once in the constructor, and each query opens and disposes its own
        /// connection built from them.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IHealthPlansService healthPlansService;

        public PatientInfoService(IOptions<ConnectionStrings> connectionStrings, IAppUserPatientsRepository appUserPatientsRepository, IHealthPlansService healthPlansService)
        {
            // Only the options value is checked here; the repository and the service are stored as
            // given, so a null one fails only when first used.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.healthPlansService = healthPlansService;
        }

        public async Task<string> GetPatientNameAsync(int patientId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // ExecuteScalarAsync returns the first column of the first row, so a patient id with
            // no matching row yields null instead of throwing.
            return await connection.ExecuteScalarAsync<string>("select nome from CLI_UTENTES where M1SysClKey=@patientId", new { patientId });
        }

        public async Task<List<PatientFinancialEntity>> ListFinancialEntitiesByAppUserAsync(int appUserId)
        {
            var data = await appUserPatientsRepository.ListByAppUserIdAsync(appUserId);
            List<PatientFinancialEntity> patientFinancialEntities = new();
            // Patient ids are deduplicated, so a patient linked to the user more than once is
            // queried only once.
            foreach (var patientId in data.Select(x => x.PatientId).Distinct())
            {
                // The default includeActiveOnly of true applies, so only plans that are active
                // today contribute entities.
                List<PatientHealthPlan> result = await ListPatientHealthPlansAsync(patientId);
                var entities = result.Select(x => x.FinancialEntityId).Distinct();
                // Entities are made distinct within one patient's plans only, so an entity shared
                // by two patients is added once for each of them. For example, plans with entity
                // ids 5, 5 and 7 add two entries, 5 and 7, each named from the first plan row
                // carrying that id.
                patientFinancialEntities.AddRange(entities.Select(x => new PatientFinancialEntity() { Id = x, Name = result.First(y => y.FinancialEntityId == x).FinancialEntityName }));
            }

            return patientFinancialEntities.ToList();
        }

        public async Task<List<PatientHealthPlan>> ListPatientHealthPlansAsync(int patientId, bool includeActiveOnly = true)
        {
            // Fetched before the query because the row mapping below needs its id and name for
            // plans without an entity.
            ParticularFinancialEntity particularFinancialEntity = await healthPlansService.GetParticularFinancialEntityAsync();

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var builder = new SqlBuilder();

            // SqlBuilder replaces the where-slot with WHERE and every added clause joined by AND,
            // or removes it when no clause was added. The LEFT JOINs keep plans with no patient
            // entity link, and those rows come back with null entity columns.
            var template = builder.AddTemplate(@"SELECT DISTINCT Id                  = psu.M1SysClKey,
                                                                patientId             = u.M1SysClKey,
                                                                FinancialEntityId     = ef.Codigo,
                                                                HealthPlanId          = ps.M1SysClKey,
                                                                StartDate             = psu.Data_inicio,
                                                                EndDate               = psu.Data_fim,
                                                                BeneficiaryNumber     = efu.Num_beneficiario,
                                                                IsMainFinancialEntity = psu.Preferencial,
                                                                FinancialEntityName   = ef.Descricao,
                                                                HealthPlanName        = ps.Nome
                                                FROM ViewCLI_PLANOS_SAUDE_UTENTES psu
                                                            INNER JOIN ViewCLI_PLANOS_SAUDE ps ON ps.pk = psu.Pk_plano_saude
                                                            INNER JOIN CLI_UTENTES u ON u.pk = psu.pk_utente
                                                            LEFT JOIN ViewCLI_SISTEMAS_SAUDE_UTENTES efu ON psu.Pk_sistema_saude_utente = efu.M1SysClKey
                                                            LEFT JOIN ViewCT_SISTEMAS_SAUDE ef ON ef.Codigo = efu.Pk_sistema_saude
                                                /**where**/");

            builder.Where($"u.M1SysClKey = @patientId", new { patientId });

            if (includeActiveOnly)
            {
                // Keeps rows whose plan is active and whose end date is empty or not before today.
                // The entity link must be missing, or its entity must be active with an empty or
                // not-yet-passed validity date. For example, with today's date, a plan that ended
                // yesterday is dropped, while one ending today is kept.
                builder.Where($@"ps.activo = 1
                                    AND(efu.Pk IS NULL
                                        OR(efu.Pk IS NOT NULL AND ef.Activo = 1 AND(
                                                efu.Data_validade IS NULL
                                                OR efu.Data_validade >= @currentDate
                                            )))
                                    AND(
                                        psu.Data_fim IS NULL
                                        OR psu.Data_fim >= @currentDate
                                    )", new { currentDate = DateTime.Today });
            }

            // Dapper fills value tuples by column position, so the SELECT column order must match
            // the tuple's element order.
            var result = await connection.QueryAsync<(int Id, int patientId, int? FinancialEntityId, int HealthPlanId, DateTime StartDate, DateTime? EndDate, string BeneficiaryNumber, bool? IsMainFinancialEntity, string FinancialEntityName, string HealthPlanName)>(template.RawSql, template.Parameters);
            return result.Select(x => new PatientHealthPlan()
            {
                Id = x.Id,
                FinancialEntityId = x.FinancialEntityId ?? particularFinancialEntity.Id,
                HealthPlanId = x.HealthPlanId,
                IsMainFinancialEntity = x.IsMainFinancialEntity ?? default,
                ValidDates = new DateRange(x.StartDate, x.EndDate),
                BeneficiaryNumber = x.BeneficiaryNumber,
                FinancialEntityName = (x.FinancialEntityId == default) ? particularFinancialEntity.Name : x.FinancialEntityName,
                HealthPlanName = x.HealthPlanName
            }).ToList();
        }

        /// <summary>
        /// Same query and mapping as the single-patient version, but filtered by a list of
        /// patients, with each row carrying its patient id.
        /// </summary>
        public async Task<List<PatientHealthPlan>> ListPatientHealthPlansByListPatientIdsAsync(List<int> listPatientId, bool includeActiveOnly = true)
        {
            ParticularFinancialEntity particularFinancialEntity = await healthPlansService.GetParticularFinancialEntityAsync();

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var builder = new SqlBuilder();

            var template = builder.AddTemplate(@"SELECT DISTINCT Id                      = psu.M1SysClKey,
                                                                patientId             = u.M1SysClKey,
                                                                FinancialEntityId     = ef.Codigo,
                                                                HealthPlanId          = ps.M1SysClKey,
                                                                StartDate             = psu.Data_inicio,
                                                                EndDate               = psu.Data_fim,
                                                                BeneficiaryNumber     = efu.Num_beneficiario,
                                                                IsMainFinancialEntity = psu.Preferencial,
                                                                FinancialEntityName   = ef.Descricao,
                                                                HealthPlanName        = ps.Nome
                                                FROM ViewCLI_PLANOS_SAUDE_UTENTES psu
                                                            INNER JOIN ViewCLI_PLANOS_SAUDE ps ON ps.pk = psu.Pk_plano_saude
                                                            INNER JOIN CLI_UTENTES u ON u.pk = psu.pk_utente
                                                            LEFT JOIN ViewCLI_SISTEMAS_SAUDE_UTENTES efu ON psu.Pk_sistema_saude_utente = efu.M1SysClKey
                                                            LEFT JOIN ViewCT_SISTEMAS_SAUDE ef ON ef.Codigo = efu.Pk_sistema_saude
                                                /**where**/");
            // A null or empty list adds no patient filter, so the query returns plans for every
            // patient, limited to active ones unless the flag is false.
            if (listPatientId != null && listPatientId.Any())
            {
                // Dapper expands the list into a parameter list, so ids 3 and 8 become IN
                // (@patientIds1, @patientIds2).
                builder.Where($"u.M1SysClKey IN @patientIds", new { patientIds = listPatientId });
            }

            if (includeActiveOnly)
            {
                builder.Where($@"ps.activo = 1
                                    AND(efu.Pk IS NULL
                                        OR(efu.Pk IS NOT NULL AND ef.Activo = 1 AND(
                                                efu.Data_validade IS NULL
                                                OR efu.Data_validade >= @currentDate
                                            )))
                                    AND(
                                        psu.Data_fim IS NULL
                                        OR psu.Data_fim >= @currentDate
                                    )", new { currentDate = DateTime.Today });
            }

            var result = await connection.QueryAsync<(int Id, int patientId, int? FinancialEntityId, int HealthPlanId, DateTime StartDate, DateTime? EndDate, string BeneficiaryNumber, bool? IsMainFinancialEntity, string FinancialEntityName, string HealthPlanName)>(template.RawSql, template.Parameters);
            return result.Select(x => new PatientHealthPlan()
            {
                Id = x.Id,
                PatientId = x.patientId,
                FinancialEntityId = x.FinancialEntityId ?? particularFinancialEntity.Id,
                HealthPlanId = x.HealthPlanId,
                IsMainFinancialEntity = x.IsMainFinancialEntity ?? default,
                ValidDates = new DateRange(x.StartDate, x.EndDate),
                BeneficiaryNumber = x.BeneficiaryNumber,
                FinancialEntityName = (x.FinancialEntityId == default) ? particularFinancialEntity.Name : x.FinancialEntityName,
                HealthPlanName = x.HealthPlanName
            }).ToList();
        }
    }
}
