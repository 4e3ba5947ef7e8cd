/*
 * Answers existence questions for reference data and records in a SQL Server database, so callers
 * can check incoming identifiers before acting on them. Every method creates its own SqlConnection
 * from the connection string bound at construction and runs one parameterized Dapper query, except
 * the stored-procedure check, which runs one query per name. The connection is disposed when the
 * method returns. Most checks count matching rows and let Dapper turn the count into a bool, while
 * a few join two sources to confirm that one record belongs to another. Only the read-only
 * connection settings are shared between calls, so the methods need no particular call order.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Shared.Common {
    /// <summary>
    /// Implements IValidationOfExistenceService. Every query here is a SELECT, so no method changes
    /// data.
    /// </summary>
    public class ValidationOfExistenceService : IValidationOfExistenceService {
        /// <summary>
        /// Settings object read once from options in the constructor. Only the single
        /// connection-string property used by every method below is read from it.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;

        public ValidationOfExistenceService(IOptions<ConnectionStrings> connectionStrings) {
            // A null Value fails construction at once with this message instead of failing later
            // on the first query. A null IOptions argument also fails here, but on the .Value
            // access, with a NullReferenceException that carries no message.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
        }

        /// <summary>
        /// Shape shared by most methods: count(1) returns an int, and
        /// ExecuteScalarAsync&lt;bool&gt; converts it, so 0 becomes false and any positive count
        /// becomes true. For example, two rows with the same Pk give a count of 2 and still return
        /// true. Connection or SQL failures are not caught and surface as an exception from the
        /// awaited task rather than as false.
        /// </summary>
        public async Task<bool> PersonTypeExistsAsync(Guid personTypeId) {
            // await using disposes the connection when the method exits, including on exception.
            // Dapper opens the closed connection for the query and closes it afterwards, so no
            // explicit Open call is needed.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // The id reaches SQL only as the named parameter @personTypeId, never by string
            // concatenation. The anonymous object's property name must match the @ placeholder, or
            // the query fails for an undeclared variable.
            const string sql = @"select count(1) from ViewSTD_TIPOS_PESSOAS  where Pk = @personTypeId";
            // The anonymous object's property is named after the local variable, which is what
            // binds it to @personTypeId.
            return await connection.ExecuteScalarAsync<bool>(sql, new { personTypeId });
        }

        /// <summary>
        /// A null countryCode is sent as a database NULL. Because Codigo_ISO3166 = NULL is never
        /// true in SQL, the count is 0 and the result is false rather than an exception. Case and
        /// trailing-space handling follow the column's collation, not C# string equality.
        /// </summary>
        public async Task<bool> CountryExistsAsync(string countryCode) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewCT_PAISES  where Codigo_ISO3166 = @countryCode";
            return await connection.ExecuteScalarAsync<bool>(sql, new { countryCode });
        }

        /// <summary>
        /// The county, district and parish checks share one shape, each matching Codigo_agrupado in
        /// its own view. None links the views, so a true result for a parish says nothing about
        /// which county or district it belongs to.
        /// </summary>
        public async Task<bool> CountyExistsAsync(string countyCode) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewCT_CONCELHOS where Codigo_agrupado = @countyCode";
            return await connection.ExecuteScalarAsync<bool>(sql, new { countyCode });
        }

        public async Task<bool> DistrictExistsAsync(string districtCode) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewCT_DISTRITOS where Codigo_agrupado = @districtCode";
            return await connection.ExecuteScalarAsync<bool>(sql, new { districtCode });
        }

        public async Task<bool> ParishExistsAsync(string parishCode) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewCT_FREGUESIAS where Codigo_agrupado = @parishCode";
            return await connection.ExecuteScalarAsync<bool>(sql, new { parishCode });
        }

        /// <summary>
        /// Overload keyed by the integer M1SysClKey column. The Guid overload below matches the Pk
        /// column of the same view instead, and the marital status and patient checks follow the
        /// same int/Guid split.
        /// </summary>
        public async Task<bool> HealthProblemExistsAsync(int healthProblemId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from dbo.ViewSTD_PATOLOGIAS where M1SysClKey = @healthProblemId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { healthProblemId });
        }

        public async Task<bool> HealthProblemExistsAsync(Guid pkHealthProblem) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from dbo.ViewSTD_PATOLOGIAS where Pk = @pkHealthProblem";
            return await connection.ExecuteScalarAsync<bool>(sql, new { pkHealthProblem });
        }

        /// <summary>
        /// Integer key matched against M1SysClKey. The Guid overload below checks the same view
        /// through Pk.
        /// </summary>
        public async Task<bool> MaritalStatusExistsAsync(int maritalStatusId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewSTD_ESTADOS_CIVIS where M1SysClKey = @maritalStatusId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { maritalStatusId });
        }

        public async Task<bool> MaritalStatusExistsAsync(Guid pkMaritalStatus) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewSTD_ESTADOS_CIVIS where Pk = @pkMaritalStatus";
            return await connection.ExecuteScalarAsync<bool>(sql, new { pkMaritalStatus });
        }

        /// <summary>
        /// Guid-keyed lookups, from here through the profession check, all match the Pk column.
        /// </summary>
        public async Task<bool> EducationLevelExistsAsync(Guid educationLevelId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewSTD_ESCOLARIDADE where Pk = @educationLevelId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { educationLevelId });
        }

        public async Task<bool> EmploymentStatusExistsAsync(Guid employmentStatusId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewSTD_ESTADOS_PROFISSIONAIS where Pk = @employmentStatusId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { employmentStatusId });
        }

        public async Task<bool> ProfessionExistsAsync(Guid professionId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewCLI_PROFISSOES where Pk = @professionId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { professionId });
        }

        /// <summary>
        /// Matches the integer M1SysClKey of ViewORG_ORGANIZACOES, the same key that
        /// OrganicUnitInOrganizationExistsAsync compares for its organization side.
        /// </summary>
        public async Task<bool> OrganizationExistsAsync(int organizationId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewORG_ORGANIZACOES where M1SysClKey=@organizationId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { organizationId });
        }

        public async Task<bool> DocumentTypeExistsAsync(int documentTypeId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewSTD_TIPOS_DOCUMENTOS_IDENTIFICACAO where M1SysClKey=@documentTypeId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { documentTypeId });
        }

        public async Task<bool> HealthPlanExistsAsync(int healthPlanId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewCLI_PLANOS_SAUDE where M1SysClKey=@healthPlanId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { healthPlanId });
        }

        /// <summary>
        /// Unlike most checks, this one filters on the Codigo column, so financialEntityId must
        /// hold that code value rather than a Pk or M1SysClKey.
        /// </summary>
        public async Task<bool> FinancialEntityExistsAsync(int financialEntityId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewCT_SISTEMAS_SAUDE where Codigo=@financialEntityId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { financialEntityId });
        }

        /// <summary>
        /// Returns two flags from one round trip. Item1 is true when the given plan is linked to
        /// the given entity. Item2 is true when the plan has any link at all in
        /// viewhealthPlanEntityLink. For example, if plan 5 is linked to entities 7 and 9, then (5,
        /// 7) gives (true, true) and (5, 8) gives (false, true). A plan with no links gives (false,
        /// false). The signature's tuple has no element names, so callers see Item1 and Item2
        /// rather than LinkExists and IsLinkRequired.
        /// </summary>
        public async Task<(bool, bool)> HealthPlanEntityLinkExistsAsync(int healthPlanId, int financialEntityId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // The SELECT has no FROM clause, so it always yields exactly one row even when no
            // links exist, and QueryFirstAsync therefore never meets an empty result. Each CASE
            // turns a subquery count into a bit: above 0 gives 1, otherwise 0.
            const string sql = @"select case when (select count(1) from m1organization.viewhealthPlanEntityLink where pkHealthPlan = @healthPlanId and pkEntity = @financialEntityId) > 0 then cast(1 as bit) else cast(0 as bit) end LinkExists    ,case when(select count(1) from m1organization.viewhealthPlanEntityLink    where pkHealthPlan = @healthPlanId) > 0 then cast(1 as bit) else cast(0 as bit) end IsLinkRequired";
            // Dapper maps the two result columns onto the value tuple by position, so LinkExists
            // must stay the first selected column and IsLinkRequired the second.
            return await connection.QueryFirstAsync<(bool LinkExists, bool IsLinkRequired)>(sql, new { healthPlanId, financialEntityId });
        }

        /// <summary>
        /// Integer-key overload. PatientExistsAsync(Guid) further down checks the same view by Pk.
        /// </summary>
        public async Task<bool> PatientExistsAsync(int patientId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewCLI_UTENTES where M1SysClKey=@patientId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { patientId });
        }

        /// <summary>
        /// The long id is bound as a 64-bit parameter and compared with Pk. A value outside the
        /// column's range simply matches nothing and returns false.
        /// </summary>
        public async Task<bool> RegistrationTypeExistsAsync(long registrationTypeId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewORG_TIPOS_INSCRICOES_UTENTES where Pk=@registrationTypeId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { registrationTypeId });
        }

        /// <summary>
        /// A null machineName becomes a database NULL and yields false. Matching follows the Nome
        /// column's collation.
        /// </summary>
        public async Task<bool> ComputerNameExistsAsync(string machineName) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM ViewORG_COMPUTADORES_POSTOS_TRABALHO WHERE Nome = @machineName";
            return await connection.ExecuteScalarAsync<bool>(sql, new { machineName });
        }

        /// <summary>
        /// Appointments are keyed by a long M1SysClKey, unlike the int keys used by most other
        /// checks.
        /// </summary>
        public async Task<bool> AppointmentExistsAsync(long appointmentId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM ViewORG_MARCACOES_AGENDA WHERE M1SysClKey = @appointmentId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { appointmentId });
        }

        public async Task<bool> ClinicalProcedureExistsAsync(int clinicalProcedureId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM ViewCLI_ACTOS_CLINICOS WHERE M1SysClKey = @clinicalProcedureId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { clinicalProcedureId });
        }

        public async Task<bool> InpatientAreaExistsAsync(int inpatientAreaId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM ViewCLI_AREAS_INTERNAMENTO WHERE M1SysClKey = @inpatientAreaId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { inpatientAreaId });
        }

        /// <summary>
        /// Looks up the M1System schema view by its Guid Pk.
        /// </summary>
        public async Task<bool> ScheduleOwnerExistsAsync(Guid scheduleOwnerPk) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM M1System.ViewScheduleOwners WHERE Pk = @scheduleOwnerPk";
            return await connection.ExecuteScalarAsync<bool>(sql, new { scheduleOwnerPk });
        }

        public async Task<bool> PersonExistsAsync(int personId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM ViewORG_PESSOAS WHERE M1SysClKey = @personId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { personId });
        }

        public async Task<bool> UserExistsAsync(int userId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM dbo.ViewORG_UTILIZADORES WHERE Sql_username = @userId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { userId });
        }

        /// <summary>
        /// Reads the same view as UserExistsAsync but matches the username column. A null username
        /// is sent as NULL and yields false.
        /// </summary>
        public async Task<bool> UsernameExistsAsync(string username) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM dbo.ViewORG_UTILIZADORES WHERE username = @username";
            return await connection.ExecuteScalarAsync<bool>(sql, new { username });
        }

        /// <summary>
        /// Confirms that the organic unit belongs to the organization, not just that both exist.
        /// The join links the unit's Pk_organizacao to the organization's Pk, and both ids are
        /// compared as M1SysClKey. For example, if unit 12 belongs to organization 3, then (3, 12)
        /// returns true, while (4, 12) returns false even though unit 12 exists. Callers must pass
        /// the organization id first.
        /// </summary>
        public async Task<bool> OrganicUnitInOrganizationExistsAsync(int organizationId, int organicUnitId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // The view names differ in case (dbo.ViewORG_… and viewORG_…), which resolves only
            // because identifier matching follows the database collation.
            const string sql = @"SELECT COUNT(1) FROM dbo.ViewORG_ESTRUTURA_ORGANICA oeo inner join viewORG_ORGANIZACOES oo on oo.Pk = oeo.Pk_organizacao WHERE oeo.M1SysClKey = @organicUnitId and oo.M1SysClKey = @organizationId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { organicUnitId, organizationId });
        }

        /// <summary>
        /// Guid-keyed checks against dbo views, matched on Pk.
        /// </summary>
        public async Task<bool> ProfessionalOrderExistsAsync(Guid professionalOrderId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM dbo.ViewSTD_ORDENS_PROFISSIONAIS WHERE Pk = @professionalOrderId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { professionalOrderId });
        }

        public async Task<bool> LearningInstitutionExistsAsync(Guid learningInstitutionId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM dbo.ViewSTD_UNIVERSIDADES_LICENCIATURA_PESSOAS WHERE Pk = @learningInstitutionId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { learningInstitutionId });
        }

        /// <summary>
        /// Integer-keyed checks, matched on M1SysClKey.
        /// </summary>
        public async Task<bool> SpecialtyExistsAsync(int specialtyId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM dbo.ViewSTD_ESPECIALIDADES WHERE M1SysClKey = @specialtyId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { specialtyId });
        }

        public async Task<bool> UserProfileExistsAsync(int userProfileId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM dbo.ViewSYS_PERFIS_UTILIZADORES WHERE M1SysClKey = @userProfileId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { userProfileId });
        }

        /// <summary>
        /// The int id is compared with the view's Pk, not M1SysClKey.
        /// </summary>
        public async Task<bool> ActiveDirectoryDomainExistsAsync(int activeDirectoryId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM M1list.ViewActiveDirectoryDomain WHERE Pk = @activeDirectoryId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { activeDirectoryId });
        }

        /// <summary>
        /// Returns true only when the patient health plan row exists and belongs to the given
        /// patient, through the join on Pk_utente. A plan id that belongs to another patient gives
        /// a count of 0 and therefore false.
        /// </summary>
        public async Task<bool> PatientHealthPlanExistsAsync(int patientHealthPlanId, int patientId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) from ViewCLI_PLANOS_SAUDE_UTENTES p inner join ViewCLI_UTENTES u on p.Pk_utente = u.Pk where p.M1SysClKey = @patientHealthPlanId and u.M1SysClKey = @patientId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { patientHealthPlanId, patientId });
        }

        /// <summary>
        /// Dapper sends the enum as its underlying integer, which is compared with the category
        /// type's Pk. Both joins must succeed and both filters hold, so a motive whose category
        /// falls under a different category type returns false even though the motive itself
        /// exists.
        /// </summary>
        public async Task<bool> TeleconsultationMotiveExistsByCategoryTypeAsync(MotiveCategoryType motiveCategoryType, int motiveId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // The joins run from motive to category to category type, so motives without a
            // category row are never counted.
            const string sql = @"select COUNT(1) from M1TELECONSULTATION.TeleconsultationStateMotive m 
                                                                    INNER JOIN M1TELECONSULTATION.TeleconsultationStateMotiveCategory c on c.Pk = m.PkTeleconsultationStateMotiveCategory
                                                                    INNER JOIN M1TELECONSULTATION.TeleconsultationStateMotiveCategoryType t on t.Pk = c.PkTeleconsultationStateMotiveCategoryType
                                                                    WHERE t.Pk = @motiveCategoryType and m.pk = @motiveId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { motiveCategoryType, motiveId });
        }

        /// <summary>
        /// Both conditions must hold: the configuration Pk must exist and be owned by the given app
        /// user through PkAppUser.
        /// </summary>
        public async Task<bool> AppUserActiveDirectoryConfigurationExistsAsync(int adConfigId, int userId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM M1ORGANIZATION.ViewAppUserActiveDirectoryConfiguration where Pk = @adConfigId and PkAppUser =@userId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { adConfigId, userId });
        }

        /// <summary>
        /// Pk-keyed lookup in the M1LIST schema view.
        /// </summary>
        public async Task<bool> PartnerOrganizationExistsAsync(int partnerOrganizationId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM M1LIST.ViewPartnerOrganization  where Pk = @partnerOrganizationId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { partnerOrganizationId });
        }

        /// <summary>
        /// Queries SYS_LINGUAGENS directly by Pk rather than through a View-prefixed object.
        /// </summary>
        public async Task<bool> LanguageExistsAsync(int pkLanguage) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from SYS_LINGUAGENS where Pk = @pkLanguage";
            return await connection.ExecuteScalarAsync<bool>(sql, new { pkLanguage });
        }

        /// <summary>
        /// The int patientRequest is used directly as the Pk of M1PATIENT.PatientRequest.
        /// </summary>
        public async Task<bool> PatientRequestExistsAsync(int patientRequest) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from M1PATIENT.PatientRequest where Pk = @patientRequest";
            return await connection.ExecuteScalarAsync<bool>(sql, new { patientRequest });
        }

        /// <summary>
        /// The next four checks read tables by their Guid Pk.
        /// </summary>
        public async Task<bool> OrganizationCostCenterExistsAsync(Guid costCenterPk) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM ORG_CENTROS_CUSTO_ORGANIZACAO WHERE Pk = @costCenterPk";
            return await connection.ExecuteScalarAsync<bool>(sql, new { costCenterPk });
        }

        public async Task<bool> OrganizationEstablishmentExistsAsync(Guid establishmentPk) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM ORG_ESTABELECIMENTOS WHERE Pk = @establishmentPk";
            return await connection.ExecuteScalarAsync<bool>(sql, new { establishmentPk });
        }

        /// <summary>
        /// Reads STD_ESTADOS_PROFISSIONAIS directly, whereas EmploymentStatusExistsAsync reads
        /// ViewSTD_ESTADOS_PROFISSIONAIS. The two can differ only if the view filters rows.
        /// </summary>
        public async Task<bool> ProfessionalStateExistsAsync(Guid professionalStatePk) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM STD_ESTADOS_PROFISSIONAIS WHERE Pk = @professionalStatePk";
            return await connection.ExecuteScalarAsync<bool>(sql, new { professionalStatePk });
        }

        public async Task<bool> ProfessionalOccupationExistsAsync(Guid professionalOccupationPk) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM MT_FUNCOES_TRABALHADORES WHERE Pk = @professionalOccupationPk";
            return await connection.ExecuteScalarAsync<bool>(sql, new { professionalOccupationPk });
        }

        public async Task<bool> ProfessionalCategoryExistsAsync(Guid professionalCategoryPk) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM CLI_CATEGORIAS_PROFISSIONAIS WHERE Pk = @professionalCategoryPk";
            return await connection.ExecuteScalarAsync<bool>(sql, new { professionalCategoryPk });
        }

        public async Task<bool> WorkLocalExistsAsync(Guid workLocalPk) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM MT_LOCAIS_TRABALHO WHERE Pk = @workLocalPk";
            return await connection.ExecuteScalarAsync<bool>(sql, new { workLocalPk });
        }

        /// <summary>
        /// An integer location id is matched against M1SysClKey of ORG_LOCAIS_ORGANIZACAO.
        /// </summary>
        public async Task<bool> LocalExistsAsync(int localId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM ORG_LOCAIS_ORGANIZACAO WHERE M1SysClKey = @localId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { localId });
        }

        /// <summary>
        /// Filters on the claim foreign key, not on a payment key. It returns true when one or more
        /// payments reference the claim, for example 2 payments give a count of 2 and true.
        /// </summary>
        public async Task<bool> PaymentForClaimExistsAsync(int claimId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM M1TELECONSULTATION.TeleconsultationPayment WHERE PkTeleconsultationClaim = @claimId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { claimId });
        }

        /// <summary>
        /// Teleconsultation waiting rooms, teleconsultations and devices are each checked by Pk in
        /// their own M1TELECONSULTATION view.
        /// </summary>
        public async Task<bool> TeleconsultationWaitingRoomExistsAsync(int waitingRoomId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM M1TELECONSULTATION.ViewWaitingRoom WHERE Pk = @waitingRoomId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { waitingRoomId });
        }

        public async Task<bool> TeleconsultationExistsAsync(int teleconsultationId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM M1TELECONSULTATION.ViewTeleconsultation WHERE Pk = @teleconsultationId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { teleconsultationId });
        }

        public async Task<bool> DeviceExistsAsync(int deviceId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM M1TELECONSULTATION.ViewDevice WHERE Pk = @deviceId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { deviceId });
        }

        /// <summary>
        /// soapId is matched against M1SysClKey of CLI_INTERVINIENTES_CONTACTOS_UTENTES.
        /// </summary>
        public async Task<bool> SoapExistsAsync(int soapId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT count(1) FROM CLI_INTERVINIENTES_CONTACTOS_UTENTES where M1SysClKey = @soapId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { soapId });
        }

        /// <summary>
        /// Checks a custom form by its integer M1SysClKey.
        /// </summary>
        public async Task<bool> CustomFormExistsAsync(int customFormId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM dbo.ViewSTD_FORMULARIOS_PERSONALIZADOS WHERE M1SysClKey = @customFormId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { customFormId });
        }

        /// <summary>
        /// This classification id is compared with Pk, whereas ClinicalProcedureExistsAsync uses
        /// M1SysClKey.
        /// </summary>
        public async Task<bool> ClinicalProcedureClassificationExistsAsync(int clinicalProcedureClassificationId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM ViewSTD_CLASSIFICACOES_ACTOS_CLINICOS WHERE Pk = @clinicalProcedureClassificationId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { clinicalProcedureClassificationId });
        }

        /// <summary>
        /// Matches the episode's own Pk. TransportationInformationExistsAsync uses the same kind of
        /// Guid but a different view and column.
        /// </summary>
        public async Task<bool> ClinicalEpisodeExistsAsync(Guid pkClinicalEpisode) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM M1PATIENT.ViewClinicalEpisode WHERE pk = @pkClinicalEpisode";
            return await connection.ExecuteScalarAsync<bool>(sql, new { pkClinicalEpisode });
        }

        /// <summary>
        /// Both the organization and the movement type must match on the same row, so a movement
        /// type set up only for another organization gives false. The short id is bound as a 16-bit
        /// parameter.
        /// </summary>
        public async Task<bool> OrganizationMovementTypeExists(short movementTypeId, int organizationId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM M1ORGANIZATION.ViewDayCareMovementType WHERE PkOrganization = @organizationId AND PkDayCareMovementType = @movementTypeId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { organizationId, movementTypeId });
        }

        /// <summary>
        /// Guid overload of the integer PatientExistsAsync above, matching Pk instead of
        /// M1SysClKey.
        /// </summary>
        public async Task<bool> PatientExistsAsync(Guid pkPatient) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"select count(1) from ViewCLI_UTENTES where Pk=@pkPatient";
            return await connection.ExecuteScalarAsync<bool>(sql, new { pkPatient });
        }

        /// <summary>
        /// The scale id is a short and is compared with the table's Pk.
        /// </summary>
        public async Task<bool> KarnofskyPerformanceScaleExistsAsync(short karnofskyPerformanceScaleId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM M1LIST.KarnofskyPerformanceScale WHERE Pk= @karnofskyPerformanceScaleId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { karnofskyPerformanceScaleId });
        }

        /// <summary>
        /// Habitation comfort level and habitation type are each checked by an int Pk in the M1LIST
        /// schema.
        /// </summary>
        public async Task<bool> HabitationConfortLevelExistsAsync(int habitationConfortLevelId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM M1LIST.HabitationConfortLevel WHERE Pk= @habitationConfortLevelId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { habitationConfortLevelId });
        }

        public async Task<bool> HabitationTypeExistsAsync(int habitationTypeId) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM M1LIST.HabitationType WHERE Pk= @habitationTypeId";
            return await connection.ExecuteScalarAsync<bool>(sql, new { habitationTypeId });
        }

        /// <summary>
        /// Filters by the episode foreign key PkClinicalEpisode rather than a row key. It returns
        /// true when at least one external-information row exists for that episode.
        /// </summary>
        public async Task<bool> TransportationInformationExistsAsync(Guid pkClinicalEpisode) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM M1PATIENT.ViewDayCareEpisodePatientExternalInformation WHERE PkClinicalEpisode = @pkClinicalEpisode";
            return await connection.ExecuteScalarAsync<bool>(sql, new { pkClinicalEpisode });
        }

        /// <summary>
        /// Checks a family relationship by its Guid Pk.
        /// </summary>
        public async Task<bool> FamilyRelationshipExistsAsync(Guid pkFamilyRelationship) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM viewSTD_PARENTESCOS WHERE Pk= @pkFamilyRelationship";
            return await connection.ExecuteScalarAsync<bool>(sql, new { pkFamilyRelationship });
        }

        /// <summary>
        /// The organization and the configuration code must match on the same row. A null code
        /// becomes NULL and yields false.
        /// </summary>
        public async Task<bool> WallConfigurationExistsAsync(int organizationId, string configurationCode) {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"SELECT COUNT(1) FROM M1WALL.ViewPatientListPanel where PkOrganization = @organizationId AND Code = @configurationCode";
            return await connection.ExecuteScalarAsync<bool>(sql, new { organizationId, configurationCode });
        }

        /// <summary>
        /// Returns true only when every name in spNames is a stored procedure in the current
        /// database. An empty array returns true without running any query, and a null array throws
        /// on the foreach.
        /// </summary>
        public async Task<bool> StoredProceduresExistAsync(string[] spNames) {
            // One SqlConnection object serves every query in the loop and is disposed after the
            // loop ends or an exception leaves it.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // type = 'P' keeps only SQL stored procedures. The name is matched without a schema,
            // so a procedure of that name in any schema counts.
            const string sql = @"SELECT COUNT(1) FROM sys.procedures WHERE type = 'P' and name = @spName";

            foreach (var procedureName in spNames) {
                // Each name runs its own round trip. The parameter is renamed to spName to match
                // the @spName placeholder.
                var spExists = await connection.ExecuteScalarAsync<bool>(sql, new { spName = procedureName });
                // Stops at the first missing name, and the remaining names are not queried. For
                // ["a", "b", "c"] with only "b" missing, two queries run and the result is false.
                if (!spExists) return false;
            }

            // Reached only when every name was found, or when the array was empty.
            return true;
        }
    }
}
