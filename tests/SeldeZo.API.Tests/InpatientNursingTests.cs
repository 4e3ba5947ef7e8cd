using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The rows of a hospital with an inpatient: a private-pay health system, an organization with an organic unit, an inpatient area with a room
    /// and two beds, a user of the organization who sees every patient, and a patient staying in the first bed (the
    /// stay is also the clinical episode). Ids and keys are 28xxx (issue 28); each seeding first removes what an
    /// earlier run left.
    /// </summary>
    public static class InpatientHospital
    {
        public const long UserId = 28001;
        public const int OrganizationId = 28001;
        public const int AreaId = 28001;
        public const int RoomId = 28001;
        public const int BedId = 28001;
        public const int FreeBedId = 28002;
        public const int PatientId = 28001;
        public const int PersonId = 28001;

        public static readonly Guid Installation = Key(1);
        public static readonly Guid Organization = Key(2);
        public static readonly Guid User = Key(3);
        public static readonly Guid Person = Key(4);
        public static readonly Guid OrganicUnit = Key(5);
        public static readonly Guid Area = Key(6);
        public static readonly Guid Room = Key(7);
        public static readonly Guid Bed = Key(8);
        public static readonly Guid FreeBed = Key(9);
        public static readonly Guid Patient = Key(10);
        public static readonly Guid Stay = Key(11);
        public static readonly Guid Location = Key(12);

        public static Guid Key(int n) => new Guid("28000000-0000-0000-0000-" + n.ToString("000000000000"));

        public static IDictionary<string, object> UserClaims => new Dictionary<string, object> { ["m1_user_id"] = UserId.ToString() };

        public static StringContent Json(object body) => new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

        public static void Seed(string connectionString)
        {
            using var connection = new SqlConnection(connectionString);
            var keys = new { Installation, Organization, User, Person, OrganicUnit, Area, Room, Bed, FreeBed, Patient, Stay, Location };
            connection.Execute(@"
DELETE FROM CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS WHERE Pk_internamento = @Stay;
DELETE FROM M1PATIENT.ClinicalEpisode WHERE Pk = @Stay;
DELETE FROM CLI_INTERNAMENTOS_UTENTES WHERE Pk = @Stay;
DELETE FROM CLI_UTENTES WHERE Pk = @Patient;
DELETE FROM CLI_CAMAS_INTERNAMENTO WHERE Pk IN (@Bed, @FreeBed);
DELETE FROM CLI_SALAS_INTERNAMENTO WHERE Pk = @Room;
DELETE FROM CLI_AREAS_INTERNAMENTO WHERE Pk = @Area;
DELETE FROM ORG_ESTRUTURA_ORGANICA WHERE Pk = @OrganicUnit;
DELETE FROM ORG_PESSOAS WHERE Pk = @Person;
DELETE FROM ORG_UTILIZADORES WHERE Pk = @User;
DELETE FROM ORG_ORGANIZACOES WHERE Pk = @Organization;
DELETE FROM SYS_INSTALACOES WHERE Pk = @Installation;", keys);
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM CT_SISTEMAS_SAUDE WHERE Entidade_particular = 1 AND Activo = 1)
    INSERT INTO CT_SISTEMAS_SAUDE (Sys_deleted, Descricao, Entidade_particular, Activo) VALUES (0, N'Particular', 1, 1);
INSERT INTO SYS_INSTALACOES (Pk, M1SysClKey, Nivel_visibilidade_utentes) VALUES (@Installation, 28001, 1);
INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Nome, M1SysClKey, Tipo_organizacao) VALUES (@Organization, 0, @Installation, N'Hospital 28', 28001, @Organization);
INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, Nome_abreviado, Titulo, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa) VALUES (@Person, 0, N'Rita Enfermeira', N'Rita', N'Enf.', 28001, @Installation, @Organization, @Person, 1);
INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Username, SQL_username, Sys_deleted) VALUES (@User, @Person, @Organization, @Installation, N'user28', 28001, 0);
INSERT INTO ORG_ESTRUTURA_ORGANICA (Pk, M1SysClKey, Nome, Pk_organizacao, Sys_deleted) VALUES (@OrganicUnit, 28001, N'Medicina', @Organization, 0);
INSERT INTO CLI_AREAS_INTERNAMENTO (Pk, M1SysClKey, Nome, Pk_unidade_organica, Activa, Sys_deleted) VALUES (@Area, 28001, N'Piso 2', @OrganicUnit, 1, 0);
INSERT INTO CLI_SALAS_INTERNAMENTO (Pk, M1SysClKey, Nome, Numero, Pk_area_internamento, Activa, Sys_deleted) VALUES (@Room, 28001, N'Sala 7', 7, @Area, 1, 0);
INSERT INTO CLI_CAMAS_INTERNAMENTO (Pk, M1SysClKey, Numero, Descricao, Pk_sala, Activa, Sys_deleted) VALUES (@Bed, 28001, N'C1', N'Cama 1', @Room, 1, 0);
INSERT INTO CLI_CAMAS_INTERNAMENTO (Pk, M1SysClKey, Numero, Descricao, Pk_sala, Activa, Sys_deleted) VALUES (@FreeBed, 28002, N'C2', N'Cama 2', @Room, 1, 0);
INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES (@Patient, 28001, @Installation, @Organization, 28001, N'Joao Vinte Oito', '1950-02-03', 1, 0);
INSERT INTO CLI_INTERNAMENTOS_UTENTES (Pk, Pk_utente, Sys_deleted, Data_inicio, Apenas_reservada, Pk_organizacao) VALUES (@Stay, @Patient, 0, DATEADD(DAY, -2, GETDATE()), 0, 28001);
INSERT INTO M1PATIENT.ClinicalEpisode (Pk, M1SysDeleted, PkPatient, StartDate, PkOrganization) VALUES (@Stay, 0, 28001, DATEADD(DAY, -2, GETDATE()), 28001);
INSERT INTO CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS (Pk, Pk_utente, Sys_deleted, Pk_internamento, Pk_area_internamento, Pk_sala_internamento, Pk_cama_internamento, Data_inicio) VALUES (@Location, @Patient, 0, @Stay, @Area, @Room, @Bed, DATEADD(DAY, -2, GETDATE()));", keys);
        }
    }

    [Collection(ApiHostCollection.Name)]
    public class InpatientNursingTests
    {
        private readonly ApiHostFixture fixture;

        public InpatientNursingTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        private HttpClient Client(string scope)
        {
            _ = fixture.Services;
            InpatientHospital.Seed(fixture.ConnectionString);
            return fixture.CreateClient(InpatientHospital.UserClaims, scope);
        }

        private async Task<string> GetOk(HttpClient client, string url)
        {
            var response = await client.GetAsync(url);
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, url + ": " + (int)response.StatusCode + " " + body);
            return body;
        }

        [StandInFact]
        public async Task TheOrganizationsInpatientAreasAreListed()
        {
            var body = await GetOk(Client("inpatient.nursing"), $"/api/v3/inpatient/nursing.listInpatientAreasByOrganization?organizationId={InpatientHospital.OrganizationId}");

            Assert.Contains("Piso 2", body);
            Assert.Contains("Medicina", body);
        }

        [StandInFact]
        public async Task TheAreasPatientsAreListedWithTheirRoomAndBed()
        {
            var body = await GetOk(Client("m1.inpatient.nursing"), $"/api/v1/m1/inpatient/nursing.listPatientsByInpatientArea?inpatientAreaId={InpatientHospital.AreaId}");

            Assert.Contains("Joao Vinte Oito", body);
            Assert.Contains("Sala 7 - Cama 1", body);
        }

        [StandInFact]
        public async Task AnInpatientsDetailIsGiven()
        {
            var body = await GetOk(Client("inpatient.nursing"), $"/api/v3/inpatient/nursing.getInpatientDetail?inpatientId={InpatientHospital.Stay}");

            Assert.Contains("Joao Vinte Oito", body);
        }

        [StandInFact]
        public async Task TheOccupiedBedsOfAnAreaAreListedWithTheirPatient()
        {
            var body = await GetOk(Client("inpatient.nursing"), $"/api/v3/inpatient/nursing.listOccupiedBeds?inpatientAreaId={InpatientHospital.AreaId}");

            Assert.Contains("Cama 1", body);
            Assert.Contains("Joao Vinte Oito", body);
            Assert.DoesNotContain("Cama 2", body);
        }

        [StandInFact]
        public async Task TheBedsOfAnAreaAreListedByTheirRoomsArea()
        {
            var body = await GetOk(Client("inpatient.nursing"), $"/api/v3/inpatient/nursing.listBedsByInpatientArea?inpatientAreaId={InpatientHospital.AreaId}");

            Assert.Contains("Cama 1", body);
            Assert.Contains("Cama 2", body);
        }

        [StandInFact]
        public async Task AnAreaOfAnotherOrganizationIsRefused()
        {
            var client = Client("inpatient.nursing");
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute("UPDATE ORG_UTILIZADORES SET Pk_organizacao = @other WHERE Pk = @User", new { other = InpatientHospital.Key(99), InpatientHospital.User });

            var response = await client.GetAsync($"/api/v3/inpatient/nursing.listBedsByInpatientArea?inpatientAreaId={InpatientHospital.AreaId}");

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(body.Contains("Invalid inpatient area id"), body);
        }
    }
}
