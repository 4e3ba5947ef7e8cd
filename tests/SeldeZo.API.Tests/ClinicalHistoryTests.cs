/*
 * Integration tests run the public clinical history endpoints over HTTP against a database the
 * tests fill in themselves with Dapper. Each test creates a patient through the API and uses
 * EpisodeAsync to insert a new clinical episode linked to a new encounter. It then inserts exam or
 * laboratory requests that point at that encounter and queries the endpoint by patient id and
 * episode id. The API can match those requests to the episode only through the link row. Lookup
 * rows with fixed keys are inserted only when absent, so runs and tests share them.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>The public clinical history's exam requests and laboratory results of a patient's episode.</summary>
    [Collection(ApiHostCollection.Name)]
    public class ClinicalHistoryTests
    {
        private const string Requester = "26000000-0000-0000-0000-000000000003";
        private readonly ApiHostFixture fixture;

        public ClinicalHistoryTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Returns the patient's integer id, the new episode and encounter keys, and an unopened
        /// connection that Dapper opens for each call. The caller owns the connection and disposes
        /// it after its own inserts. The id is both the query-string patientId and the M1SysClKey
        /// that the inserts use to find the patient's CLI_UTENTES row.
        /// </summary>
        private async Task<(int Id, Guid Episode, Guid Encounter, SqlConnection Connection)> EpisodeAsync(System.Net.Http.HttpClient client)
        {
            // Only the first element of the created patient is kept. Later SQL reads the patient's
            // own key from CLI_UTENTES through it.
            var (id, _, _) = await PatientsTests.CreatePatientAsync(client);
            // Fresh GUIDs keep each test's episode and encounter apart from the rows of earlier
            // runs, which are never deleted.
            var (episode, encounter) = (Guid.NewGuid(), Guid.NewGuid());
            var connection = new SqlConnection(fixture.ConnectionString);
            // The episode belongs to the patient. The link row is the only thing that ties the
            // encounter to the episode, and the requests inserted later name only the encounter.
            connection.Execute(@"
INSERT INTO M1PATIENT.ClinicalEpisode (Pk, M1SysDeleted, PkPatient, StartDate, PkOrganization) VALUES (@episode, 0, @id, '2026-11-01', 2601);
INSERT INTO M1PATIENT.EncounterClinicalEpisodeLink (PkEncounter, PkClinicalEpisode) VALUES (@encounter, @episode);", new { id, episode, encounter });
            return (id, episode, encounter, connection);
        }

        [StandInFact]
        public async Task TheClinicalHistoryListsTheExamsRequestedInAnEpisode()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "public.patient.clinicalHistory.read");
            var (id, episode, encounter, connection) = await EpisodeAsync(client);
            // key falls between 2690000 and 2699999; for example, Next returning 4321 gives
            // 2694321. It is the M1SysClKey of the act and request rows and also the request
            // Numero that the assertion reads back as requisitionNumber.
            var (request, exam, act, key) = (Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), 2690000 + new Random().Next(10000));
            // The type and state lookups use shared fixed keys and are inserted only when missing.
            // The request and exam rows use INSERT ... SELECT from CLI_UTENTES, so they are
            // written only if the patient id finds a row. The exam row points at both the request
            // and the act.
            using (connection)
                connection.Execute(@"
INSERT INTO ViewSTD_TIPOS_REQUISICOES_ACTOS_CLINICOS (Pk, Nome) SELECT 2690001, 'Exam request 26' WHERE NOT EXISTS (SELECT 1 FROM ViewSTD_TIPOS_REQUISICOES_ACTOS_CLINICOS WHERE Pk = 2690001);
INSERT INTO STD_ESTADOS_ACTOS_CLINICOS (Pk, Nome) SELECT 226, 'Requested 26' WHERE NOT EXISTS (SELECT 1 FROM STD_ESTADOS_ACTOS_CLINICOS WHERE Pk = 226);
INSERT INTO CLI_ACTOS_CLINICOS (Pk, M1SysClKey, Codigo, Nome, Sys_deleted) VALUES (@act, @key, 'X26', 'Chest X-ray', 0);
INSERT INTO CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES (Pk, M1SysClKey, Pk_utente, Pk_pessoa_requisitante, Pk_contacto, Utilizador_ins, Notificar_resultados, Sys_deleted, Data, Numero, Numero_oficial, Registado_movimento_clinico_historico, Pk_tipo_requisicao, Informacao_autorizacao)
SELECT @request, @key, Pk, @Requester, @encounter, '2601', 0, 0, '2026-11-02', @key, 0, 0, 2690001, 'Cough 26' FROM CLI_UTENTES WHERE M1SysClKey = @id;
INSERT INTO CLI_ACTOS_CLINICOS_UTENTES (Pk, M1SysClKey, Pk_utente, Data, Sys_deleted, Pk_requisicao, Pk_acto_clinico, Nome_acto_clinico, Codigo_acto_clinico, Estado_info, Pk_estado_acto_clinico)
SELECT @exam, @key, Pk, '2026-11-02', 0, @request, @act, 'Chest X-ray 26', 'X26', 0, 226 FROM CLI_UTENTES WHERE M1SysClKey = @id;",
                    new { id, encounter, request, exam, act, key, Requester });

            // The request row carries the encounter in Pk_contacto and no episode, so finding it
            // under this episode depends on the link that EpisodeAsync inserted.
            var response = await client.GetAsync($"/api/v1/public/patients/clinicalHistory.listMCDTs?patientId={id}&clinicalEpisodeId={episode}");
            var body = await response.Content.ReadAsStringAsync();

            // The body is the failure message, so a non-OK reply shows the server's error text.
            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            // Single demands exactly one request in model. This holds because the episode and
            // encounter are new to this test.
            var item = JObject.Parse(body)["model"].Single();
            // One tuple comparison checks the type name and state name from the lookup rows, and
            // the request number taken from key, which is compared as text.
            Assert.Equal(("Exam request 26", "Requested 26", key.ToString()), ((string)item["requisitionType"], (string)item["requisitionState"], (string)item["requisitionNumber"]));
            // The expected description is the Nome_acto_clinico stored on the patient's exam row,
            // 'Chest X-ray 26', not the catalog act name 'Chest X-ray'.
            Assert.Equal("Chest X-ray 26", (string)item["examsList"].Single()["examDescription"]);
        }

        [StandInFact]
        public async Task TheClinicalHistoryGivesTheMotiveOfAnExamRequest()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "public.patient.clinicalHistory.read");
            var (id, episode, encounter, connection) = await EpisodeAsync(client);
            // Here the exam row gets a NEWID() key and no code, because only the request's motive
            // is checked.
            var (request, act, key) = (Guid.NewGuid(), Guid.NewGuid(), 2690000 + new Random().Next(10000));
            using (connection)
                connection.Execute(@"
INSERT INTO ViewSTD_TIPOS_REQUISICOES_ACTOS_CLINICOS (Pk, Nome) SELECT 2690001, 'Exam request 26' WHERE NOT EXISTS (SELECT 1 FROM ViewSTD_TIPOS_REQUISICOES_ACTOS_CLINICOS WHERE Pk = 2690001);
INSERT INTO STD_ESTADOS_ACTOS_CLINICOS (Pk, Nome) SELECT 226, 'Requested 26' WHERE NOT EXISTS (SELECT 1 FROM STD_ESTADOS_ACTOS_CLINICOS WHERE Pk = 226);
INSERT INTO CLI_ACTOS_CLINICOS (Pk, M1SysClKey, Codigo, Nome, Sys_deleted) VALUES (@act, @key, 'S26', 'Spirometry', 0);
INSERT INTO CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES (Pk, M1SysClKey, Pk_utente, Pk_pessoa_requisitante, Pk_contacto, Utilizador_ins, Notificar_resultados, Sys_deleted, Data, Numero, Numero_oficial, Registado_movimento_clinico_historico, Pk_tipo_requisicao, Informacao_autorizacao)
SELECT @request, @key, Pk, @Requester, @encounter, '2601', 0, 0, '2026-11-02', @key, 0, 0, 2690001, 'Persistent cough 26' FROM CLI_UTENTES WHERE M1SysClKey = @id;
INSERT INTO CLI_ACTOS_CLINICOS_UTENTES (Pk, M1SysClKey, Pk_utente, Data, Sys_deleted, Pk_requisicao, Pk_acto_clinico, Nome_acto_clinico, Estado_info, Pk_estado_acto_clinico)
SELECT NEWID(), @key, Pk, '2026-11-02', 0, @request, @act, 'Spirometry 26', 0, 226 FROM CLI_UTENTES WHERE M1SysClKey = @id;",
                    new { id, encounter, request, act, key, Requester });

            // GetStringAsync throws on a non-success status. Such a failure shows an exception
            // rather than the body the other tests print.
            var body = await client.GetStringAsync($"/api/v1/public/patients/clinicalHistory.listMCDTs?patientId={id}&clinicalEpisodeId={episode}");

            // The motive is the Informacao_autorizacao text of the request row.
            Assert.Equal("Persistent cough 26", (string)JObject.Parse(body)["model"].Single()["requisitionMotive"]);
        }

        [StandInFact]
        public async Task TheClinicalHistoryListsTheLaboratoryResultsOfAnEpisode()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "public.patient.clinicalHistory.read");
            var (id, episode, encounter, connection) = await EpisodeAsync(client);
            // This random integer keys the laboratory request and is reused as the key of its
            // detail and result rows.
            var request = 2690000 + new Random().Next(10000);
            // The same number can be drawn again in a later run, so rows under this request key
            // are deleted before the inserts. Only the lookup rows are kept if they already exist.
            using (connection)
                connection.Execute(@"
DELETE FROM M1PATIENT.ViewLaboratoryTestRequest WHERE Pk = @request;
DELETE FROM M1PATIENT.LaboratoryTestRequest_Extended WHERE M1SysPkOriginalTable = @request;
DELETE FROM M1PATIENT.ViewLaboratoryTestRequestDetail WHERE PkLaboratoryTestRequest = @request;
DELETE FROM M1PATIENT.ViewLaboratoryTestResult WHERE PkLaboratoryTestRequest = @request;
INSERT INTO M1LIST.ViewLaboratoryTestRequestType (Pk, Name) SELECT 2690001, 'Analysis 26' WHERE NOT EXISTS (SELECT 1 FROM M1LIST.ViewLaboratoryTestRequestType WHERE Pk = 2690001);
INSERT INTO M1LIST.ViewLaboratoryTest (Pk, PkParent, Code, Name) SELECT 2690001, NULL, 'HMG', 'Hemogram 26' WHERE NOT EXISTS (SELECT 1 FROM M1LIST.ViewLaboratoryTest WHERE Pk = 2690001);
INSERT INTO M1LIST.ViewLaboratoryTest (Pk, PkParent, Code, Name) SELECT 2690002, 2690001, 'HGB', 'Hemoglobin 26' WHERE NOT EXISTS (SELECT 1 FROM M1LIST.ViewLaboratoryTest WHERE Pk = 2690002);
INSERT INTO M1PATIENT.ViewLaboratoryTestRequest (Pk, PkPatient, Date, ExecutionDate, IsUrgent, PkEncounter, PkRequestingPerson, PkLaboratoryTestRequestType)
SELECT @request, Pk, '2026-11-02', '2026-11-03', 0, @encounter, @Requester, 2690001 FROM CLI_UTENTES WHERE M1SysClKey = @id;
INSERT INTO M1PATIENT.LaboratoryTestRequest_Extended (M1SysPkOriginalTable, ForecastExecutionDate) VALUES (@request, '2026-11-03');
INSERT INTO M1PATIENT.ViewLaboratoryTestRequestDetail (Pk, PkLaboratoryTestRequest, PkLaboratoryTest) VALUES (@request, @request, 2690001);
INSERT INTO M1PATIENT.ViewLaboratoryTestResult (Pk, PkLaboratoryTestRequest, PkLaboratoryTest, Result, M1SysInsertDate) VALUES (@request, @request, 2690002, '13.5 g/dL', '2026-11-04');",
                    new { id, encounter, request, Requester });

            // As with exams, the laboratory request names only the encounter, so the episode
            // filter relies on the link row.
            var response = await client.GetAsync($"/api/v1/public/patients/clinicalHistory.listLaboratoryRequisitionResults?patientId={id}&clinicalEpisodeId={episode}");
            var body = await response.Content.ReadAsStringAsync();

            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            // The checks cover, in turn: the request type name, the parent test named in the
            // detail row, and the result stored against child test 2690002, whose PkParent is
            // 2690001.
            Assert.Contains("Analysis 26", body);
            Assert.Contains("Hemogram 26", body);
            Assert.Contains("13.5 g/dL", body);
        }
    }
}
