/*
 * Translates between the numeric ids used by the API and the Guid keys in the database. It also
 * answers a few related lookups: a country by ISO code, the financial entity of a patient's health
 * plan, and a schedule owner's organization and type. Every method except
 * GetClinicalProcedureIdentifiersAsync is a single parameterized scalar query run through
 * ScalarAsync with Dapper against the GarvaTec connection string. Nothing is cached, so each call
 * goes to the database.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Shared.Common {
    /// <summary>
    /// Each lookup opens its own connection and reads one value from the record's view: the API id
    /// is the record's M1SysClKey and the storage key its Pk (for users the id is SQL_username).
    /// A key that matches no record gives the type's default (Guid.Empty, 0), except
    /// GetAppointmentIdByPkAsync, which gives null.
    /// </summary>
    public class IdentifiersService : IIdentifiersService {
        /// <summary>
        /// Set once in the constructor; every query reads GarvaTecConnectionString from it.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;

        public IdentifiersService(IOptions<ConnectionStrings> connectionStrings) {
            // A missing options Value makes construction fail with NullReferenceException instead
            // of failing at the first query.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
        }

        public Task<Guid> GetAppointmentPkByIdAsync(long appointmentId) {
            return ScalarAsync<Guid>("select Pk from ViewORG_MARCACOES_AGENDA where M1SysClKey = @appointmentId", new { appointmentId });
        }

        public Task<Guid> GetClinicalProcedurePkByIdAsync(int clinicalProcedureId) {
            return ScalarAsync<Guid>("select Pk from ViewCLI_ACTOS_CLINICOS where M1SysClKey = @clinicalProcedureId", new { clinicalProcedureId });
        }

        /// <summary>
        /// Matches Codigo_ISO3166 and returns the country's Codigo, so an unknown code gives 0.
        /// </summary>
        public Task<int> GetCountryIdByISOCode(string countryCode) {
            return ScalarAsync<int>("select Codigo from ViewCT_PAISES where Codigo_ISO3166 = @countryCode", new { countryCode });
        }

        public Task<Guid> GetCustomFormPkByIdAsync(int customFormId) {
            return ScalarAsync<Guid>("select Pk from dbo.ViewSTD_FORMULARIOS_PERSONALIZADOS where M1SysClKey = @customFormId", new { customFormId });
        }

        public Task<Guid> GetSurgeryEpisodePkByIdAsync(int episodeId) {
            // Reads the table CLI_EPISODIOS_CIRURGICOS rather than a view, as the product,
            // warehouse and slot type lookups also do.
            return ScalarAsync<Guid>("select Pk from CLI_EPISODIOS_CIRURGICOS where M1SysClKey = @episodeId", new { episodeId });
        }

        public Task<Guid> GetEncounterPkByIdAsync(int encounterId) {
            return ScalarAsync<Guid>("select Pk from ViewCLI_CONTACTOS_UTENTES where M1SysClKey = @encounterId", new { encounterId });
        }

        public Task<int> GetEncounterIdByPkAsync(Guid pk) {
            return ScalarAsync<int>("select M1SysClKey from ViewCLI_CONTACTOS_UTENTES where Pk = @pk", new { pk });
        }

        /// <summary>
        /// Returns Pk_entidade_plano_saude of the patient's plan, keyed by its Pk; the overload
        /// below keys it by M1SysClKey. An unknown plan gives 0 in both.
        /// </summary>
        public Task<int> GetFinancialEntityIdByPatientHealthPlanIdByPkAsync(Guid patientHealthPlanPk) {
            return ScalarAsync<int>("select Pk_entidade_plano_saude from ViewCLI_PLANOS_SAUDE_UTENTES where Pk = @patientHealthPlanPk", new { patientHealthPlanPk });
        }

        public Task<int> GetFinancialEntityIdByPatientHealthPlanIdByIdAsync(int patientHealthPlanId) {
            return ScalarAsync<int>("select Pk_entidade_plano_saude from ViewCLI_PLANOS_SAUDE_UTENTES where M1SysClKey = @patientHealthPlanId", new { patientHealthPlanId });
        }

        public Task<Guid> GetHealthPlanPkByIdAsync(int healthPlanId) {
            return ScalarAsync<Guid>("select Pk from ViewCLI_PLANOS_SAUDE where M1SysClKey = @healthPlanId", new { healthPlanId });
        }

        public Task<Guid> GetHealthProblemPkByIdAsync(int healthProblemId) {
            return ScalarAsync<Guid>("select Pk from dbo.ViewSTD_PATOLOGIAS where M1SysClKey = @healthProblemId", new { healthProblemId });
        }

        public Task<Guid> GetLocationPkByIdAsync(int locationId) {
            return ScalarAsync<Guid>("select Pk from ViewORG_LOCAIS_ORGANIZACAO where M1SysClKey = @locationId", new { locationId });
        }

        public Task<long?> GetAppointmentIdByPkAsync(Guid appointmentPk) {
            // Asking Dapper for long? turns a missing row, or a NULL column, into null rather than
            // 0.
            return ScalarAsync<long?>("select M1SysClKey from ViewORG_MARCACOES_AGENDA where Pk = @appointmentPk", new { appointmentPk });
        }

        public Task<int> GetMaritalStatusIdByPkAsync(Guid pkMaritalStatus) {
            return ScalarAsync<int>("select M1SysClKey from ViewSTD_ESTADOS_CIVIS where Pk = @pkMaritalStatus", new { pkMaritalStatus });
        }

        public Task<Guid> GetOrganizationPkByIdAsync(int organizationId) {
            return ScalarAsync<Guid>("select Pk from ViewORG_ORGANIZACOES where M1SysClKey = @organizationId", new { organizationId });
        }

        /// <summary>
        /// Despite its name this gives the organic unit's id for its pk.
        /// </summary>
        public Task<int> GetOrganicUnitPkByIdAsync(Guid pkOrganicUnit) {
            return ScalarAsync<int>("select M1SysClKey from dbo.ViewORG_ESTRUTURA_ORGANICA where Pk = @pkOrganicUnit", new { pkOrganicUnit });
        }

        public Task<Guid> GetOrganizationPkByScheduleOwnerAsync(Guid pkScheduleOwner) {
            // Returns the owner's Pk_organizacao as stored; GetOrganizationIdByScheduleOwnerAsync
            // joins that key to ViewORG_ORGANIZACOES to get its M1SysClKey instead.
            return ScalarAsync<Guid>("select Pk_organizacao from M1SYSTEM.ViewScheduleOwners where Pk = @pkScheduleOwner", new { pkScheduleOwner });
        }

        public Task<int> GetOrganizationIdByScheduleOwnerAsync(Guid pkScheduleOwner) {
            // Because of the inner join, an owner whose Pk_organizacao matches no organization
            // gives 0, the same as an unknown owner.
            return ScalarAsync<int>(@"select oo.M1SysClKey from M1SYSTEM.ViewScheduleOwners so
                                      inner join ViewORG_ORGANIZACOES oo on so.Pk_organizacao = oo.Pk
                                      where so.Pk = @pkScheduleOwner", new { pkScheduleOwner });
        }

        public Task<int> GetOrganizationIdByPkAsync(Guid value) {
            return ScalarAsync<int>("select M1SysClKey from ViewORG_ORGANIZACOES where Pk = @value", new { value });
        }

        public Task<Guid> GetPatientPkByIdAsync(int patientId) {
            return ScalarAsync<Guid>("select Pk from ViewCLI_UTENTES where M1SysClKey = @patientId", new { patientId });
        }

        public Task<int> GetPatientIdByPkAsync(Guid pkPatient) {
            return ScalarAsync<int>("select M1SysClKey from ViewCLI_UTENTES where Pk = @pkPatient", new { pkPatient });
        }

        public Task<Guid> GetPatientHealthPlanPkByIdAsync(int patientHealthPlanId) {
            return ScalarAsync<Guid>("select Pk from ViewCLI_PLANOS_SAUDE_UTENTES where M1SysClKey = @patientHealthPlanId", new { patientHealthPlanId });
        }

        public Task<Guid> GetPatientPkByProcessNumber(long processNumber) {
            // Keyed by the process number column Np instead of M1SysClKey. If several rows share
            // an Np, the value comes from whichever row the query returns first.
            return ScalarAsync<Guid>("select Pk from ViewCLI_UTENTES where Np = @processNumber", new { processNumber });
        }

        public Task<int> GetPatientHealthPlanIdByPkAsync(Guid patientHealthPlanPk) {
            return ScalarAsync<int>("select M1SysClKey from ViewCLI_PLANOS_SAUDE_UTENTES where Pk = @patientHealthPlanPk", new { patientHealthPlanPk });
        }

        /// <summary>
        /// One pair per procedure found, in the order of the given ids: the pk and the id.
        /// </summary>
        public async Task<List<(Guid id, int value)>> GetClinicalProcedureIdentifiersAsync(List<int> clinicalProcedureIds) {
            // Null or empty input returns an empty list without opening a connection.
            if (clinicalProcedureIds == null || clinicalProcedureIds.Count == 0) {
                return new List<(Guid id, int value)>();
            }

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // Dapper expands the list parameter after IN into one SQL parameter per element, so
            // all ids are fetched in one round trip.
            var rows = (await connection.QueryAsync<(Guid Pk, int M1SysClKey)>(
                "select Pk, M1SysClKey from ViewCLI_ACTOS_CLINICOS where M1SysClKey in @clinicalProcedureIds", new { clinicalProcedureIds })).ToList();

            // The output follows the input order, not the row order. Ids with no row are dropped,
            // and a repeated id gives a repeated pair. The tuple's id slot holds the Guid Pk and
            // value holds the int id. For example, input [9, 5, 9] with rows for 5 and 9 gives
            // [(Pk of 9, 9), (Pk of 5, 5), (Pk of 9, 9)], while input [7] with no row gives an
            // empty list.
            return clinicalProcedureIds
                .Where(id => rows.Any(r => r.M1SysClKey == id))
                .Select(id => (rows.First(r => r.M1SysClKey == id).Pk, id))
                .ToList();
        }

        public Task<Guid> GetPersonPkByIdAsync(int healthProfessionalId) {
            return ScalarAsync<Guid>("select Pk from ViewORG_PESSOAS where M1SysClKey = @healthProfessionalId", new { healthProfessionalId });
        }

        public Task<int> GetPersonIdByPkAsync(Guid personPk) {
            return ScalarAsync<int>("select M1SysClKey from ViewORG_PESSOAS where Pk = @personPk", new { personPk });
        }

        public Task<Guid> GetPersonPkByUserIdAsync(long insertUser) {
            // insertUser is matched against SQL_username, and the result is the user's Pk_pessoa
            // (the person key), not the user's own Pk.
            return ScalarAsync<Guid>("select Pk_pessoa from dbo.ViewORG_UTILIZADORES where SQL_username = @insertUser", new { insertUser });
        }

        public Task<Guid> GetProductPkByIdAsync(int productId) {
            return ScalarAsync<Guid>("select Pk from STK_PRODUTOS where M1SysClKey = @productId", new { productId });
        }

        public Task<short> GetScheduleTypeByScheduleOwner(Guid pkScheduleOwner) {
            // Returns the owner's Pk_tipo as a short; an unknown owner gives 0.
            return ScalarAsync<short>("select Pk_tipo from M1SYSTEM.ViewScheduleOwners where Pk = @pkScheduleOwner", new { pkScheduleOwner });
        }

        public Task<int> GetSpecialtyIdByPkAsync(Guid pkEspecialidadeField) {
            return ScalarAsync<int>("select M1SysClKey from dbo.ViewSTD_ESPECIALIDADES where Pk = @pkEspecialidadeField", new { pkEspecialidadeField });
        }

        public Task<Guid> GetSpecialtyPkByIdAsync(int value) {
            return ScalarAsync<Guid>("select Pk from dbo.ViewSTD_ESPECIALIDADES where M1SysClKey = @value", new { value });
        }

        public Task<long> GetSqlUsernameByUsername(string username) {
            // Goes the other way from the id lookups: a Username in, its SQL_username out. An
            // unknown name gives 0.
            return ScalarAsync<long>("select SQL_username from dbo.ViewORG_UTILIZADORES where Username = @username", new { username });
        }

        public Task<Guid> GetUserPkByIdAsync(long userId) {
            return ScalarAsync<Guid>("select Pk from dbo.ViewORG_UTILIZADORES where SQL_username = @userId", new { userId });
        }

        public Task<int> GetUserIdByPkAsync(Guid userPk) {
            return ScalarAsync<int>("select SQL_username from dbo.ViewORG_UTILIZADORES where Pk = @userPk", new { userPk });
        }

        public Task<Guid> GetWarehousePkByIdAsync(int warehouseId) {
            return ScalarAsync<Guid>("select Pk from STK_ARMAZENS where M1SysClKey = @warehouseId", new { warehouseId });
        }

        public Task<Guid> GetSlotTypePkByIdAsync(int slotTypeId) {
            return ScalarAsync<Guid>("select Pk from STD_TIPOS_SLOTS_MARCACOES where M1SysClKey = @slotTypeId", new { slotTypeId });
        }

        /// <summary>
        /// Opens a new connection for each call and disposes it afterwards. ExecuteScalarAsync
        /// takes the first column of the first row, converted to T.
        /// </summary>
        private async Task<T> ScalarAsync<T>(string sql, object parameters) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // Awaiting inside the using keeps the connection open until the query completes;
            // returning the task without awaiting would dispose the connection while the query
            // still runs.
            return await connection.ExecuteScalarAsync<T>(sql, parameters);
        }
    }
}
