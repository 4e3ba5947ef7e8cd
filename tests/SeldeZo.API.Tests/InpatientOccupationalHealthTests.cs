/*
 * Integration tests cover the occupational healthcare API: its list items, companies with
 * establishments, cost centers and consultation locals, and a worker's occupation, sick leaves and
 * absences. Client seeds InpatientHospital, deletes the patient's establishment history,
 * professional history, sick leaves and absences, and returns a client with the administrator
 * scope. Post and Get fail on any status but 200. Post returns the reply's model, which the tests
 * treat as the created item's key. Codes and names carry Run, and CreateAndFind builds each code
 * from a name's first three letters plus Run.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// Occupational health: the lists a company's workers are described with, the company with its establishments
    /// and cost centers, and a worker's occupation, sick leaves and absences (the patient of InpatientHospital). Codes
    /// carry a suffix of the run, as the lists keep what earlier runs created.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class InpatientOccupationalHealthTests
    {
        private const string Api = "/api/v3/occupationalHealthcare/";

        /// <summary>
        /// The first eight of the 32 hex digits of a new GUID. The field is static, so every test
        /// in one run shares it. Two items of the same list created in one run therefore need names
        /// with different first three letters, or their codes collide.
        /// </summary>
        private static readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 8);

        private readonly ApiHostFixture fixture;

        public InpatientOccupationalHealthTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        private HttpClient Client()
        {
            _ = fixture.Services;
            InpatientHospital.Seed(fixture.ConnectionString);
            // Clearing these four tables lets each test start with no history, leave or absence
            // for the patient, so searches by patient see only what the test adds.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"DELETE FROM MT_HISTORICO_ESTABELECIMENTOS_UTENTES WHERE Pk_utente = @Patient;
DELETE FROM CLI_HISTORIA_PROFISSIONAL_UTENTES WHERE Pk_utente = @Patient;
DELETE FROM CLI_BAIXAS_UTENTES WHERE Pk_utente = @Patient;
DELETE FROM CLI_PERIODOS_AUSENCIAS_UTENTES WHERE Pk_utente = @Patient;", new { InpatientHospital.Patient });
            return fixture.CreateClient(InpatientHospital.UserClaims, "administrator");
        }

        /// <summary>
        /// Returns only the model member of the JSON reply. Callers cast it to int or string
        /// according to the key type of what was created.
        /// </summary>
        private static async Task<JToken> Post(HttpClient client, string action, object body)
        {
            var response = await client.PostAsync(Api + action, InpatientHospital.Json(body));
            var text = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, action + ": " + (int)response.StatusCode + " " + text);
            return JObject.Parse(text)["model"];
        }

        /// <summary>
        /// Returns the raw text, so callers can look for values without parsing.
        /// </summary>
        private static async Task<string> Get(HttpClient client, string action)
        {
            var response = await client.GetAsync(Api + action);
            var text = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, action + ": " + (int)response.StatusCode + " " + text);
            return text;
        }

        /// <summary>Creates an item of a list that has a code and a name, and finds it by its code.</summary>
        private static async Task<string> CreateAndFind(HttpClient client, string list, string name)
        {
            // For example, 'Enfermeiro' with Run 'a1b2c3d4' gives the code 'Enfa1b2c3d4'. A name
            // shorter than three characters would make Substring throw.
            var code = name.Substring(0, 3) + Run;
            var id = await Post(client, list + ".create", new { code, name });
            // Searching by the code must return the name, showing the item was stored under that
            // code.
            Assert.Contains(name, await Get(client, list + ".search?code=" + code));
            // The key is returned as text so callers can put it into later bodies, or parse it as
            // the sick leave test does.
            return id.ToString();
        }

        [StandInFact]
        public async Task AnAbsentReasonIsCreatedAndFound() => await CreateAndFind(Client(), "absentReasons", "Consulta medica");

        [StandInFact]
        public async Task AProfessionalOccupationIsCreatedAndFound() => await CreateAndFind(Client(), "professionalOccupations", "Enfermeiro");

        [StandInFact]
        public async Task AProfessionalStateIsCreatedAndFound() => await CreateAndFind(Client(), "professionalStates", "Activo");

        [StandInFact]
        public async Task AWorkLocalIsCreatedAndFound() => await CreateAndFind(Client(), "workLocals", "Armazem");

        [StandInFact]
        public async Task ASickLeaveIssueMotiveIsCreatedAndFound() => await CreateAndFind(Client(), "sickLeaveIssueMotives", "Doenca natural");

        [StandInFact]
        public async Task AProfessionalCategoryIsCreatedAndFound()
        {
            var client = Client();
            // Categories are created with a name only, so the name itself carries Run and is the
            // search key.
            var name = "Categoria " + Run;

            await Post(client, "professionalCategories.create", new { name });

            Assert.Contains(name, await Get(client, "professionalCategories.search?name=" + name));
        }

        [StandInFact]
        public async Task ACompanyIsCreatedWithAnEstablishmentACostCenterAndAConsultationLocal()
        {
            var client = Client();
            var code = "EMP" + Run;

            // The model of organizations.create is the company's integer id, which every later
            // call here needs.
            var organizationId = (int)await Post(client, "organizations.create", new { code, name = "Empresa " + Run });
            await Post(client, "organizations.addEstablishment", new { organizationId, code = "EST" + Run, name = "Fabrica" });
            await Post(client, "organizations.addCostCenter", new { organizationId, code = "CC" + Run, name = "Producao" });
            await Post(client, "consultationLocals.create", new { organizationId, organicUnitId = 28001, code = "GAB" + Run, name = "Gabinete " + Run });

            // Each search is narrowed by a code that carries Run, and the establishment and cost
            // center searches also by the company id, so only this run's rows can match.
            Assert.Contains("Empresa " + Run, await Get(client, "organizations.search?organizationCode=" + code));
            Assert.Contains("Fabrica", await Get(client, $"organizations.searchEstablishment?organizationId={organizationId}&establishmentCode=EST{Run}"));
            Assert.Contains("Producao", await Get(client, $"organizations.searchCostCenter?organizationId={organizationId}&costCenterCode=CC{Run}"));
            // The local keeps its name and code each in its place.
            Assert.Contains("\"name\":\"Gabinete " + Run + "\"", await Get(client, "consultationLocals.search?code=GAB" + Run));
        }

        [StandInFact]
        public async Task AWorkersOccupationSickLeaveAndAbsenceAreRecorded()
        {
            var client = Client();
            var organizationId = (int)await Post(client, "organizations.create", new { code = "OCC" + Run, name = "Empresa O" + Run });
            // The establishment key comes back as text, which is looked for later in the patient's
            // establishment history.
            var establishmentPk = (string)await Post(client, "organizations.addEstablishment", new { organizationId, code = "ESO" + Run, name = "Loja" });
            var start = DateTime.Today.AddDays(-30);

            // The occupation, category and state keys are created inline while the body is built.
            // Category keys come from a create without a code, so they use Post directly.
            await Post(client, "patientProfessionalHistory.addOccupation", new
            {
                patientId = InpatientHospital.PatientId,
                establishmentPk,
                professionalOccupationPk = await CreateAndFind(client, "professionalOccupations", "Operador"),
                professionalCategoryPk = (string)await Post(client, "professionalCategories.create", new { name = "Categoria O" + Run }),
                professionalStatePk = await CreateAndFind(client, "professionalStates", "Efectivo"),
                startDate = start,
            });
            // The establishment history must name the establishment the occupation was added
            // under. Client emptied this history first.
            Assert.Contains(establishmentPk, await Get(client, $"patientProfessionalHistory.listEstablishmentHistoryByPatient?patientId={InpatientHospital.PatientId}"));

            // Sick leave motive ids are integers, so the text key from CreateAndFind is parsed.
            var motiveId = int.Parse(await CreateAndFind(client, "sickLeaveIssueMotives", "Acidente"));
            // The leave runs from 30 days ago to 27 days ago, and its three days are also sent
            // explicitly as numberOfDays.
            await Post(client, "sickLeaves.create", new { sickLeaveIssueMotiveId = motiveId, patientid = InpatientHospital.PatientId, startDate = start, endDate = start.AddDays(3), numberOfDays = 3 });
            var sickLeaves = await Get(client, $"sickLeaves.search?patientId={InpatientHospital.PatientId}&startDate={start:yyyy-MM-dd}");
            // The trailing comma makes the id match exact, so a longer id with the same leading
            // digits does not pass.
            Assert.True(sickLeaves.Contains($"\"sickLeaveIssueMotiveId\":{motiveId},"), sickLeaves);

            var absentReasonPk = await CreateAndFind(client, "absentReasons", "Exame");
            await Post(client, "patientAbsents.create", new { absentReasonPk, patientid = InpatientHospital.PatientId, startDate = start, endDate = start.AddDays(1) });
            // The absence search starts on the absence's own start date, and the result must carry
            // the absent reason key.
            Assert.Contains(absentReasonPk, await Get(client, $"patientAbsents.search?patientId={InpatientHospital.PatientId}&startDate={start:yyyy-MM-dd}"));
        }

        [StandInFact]
        public async Task EndingTheOccupationMovesTheWorkerToTheGivenState()
        {
            var client = Client();
            var professionalStatePk = await CreateAndFind(client, "professionalStates", "Desempregado");

            // The state key is sent as the text from CreateAndFind and compared below after
            // Guid.Parse.
            await Post(client, "patientProfessionalHistory.endCurrentOccupation", new { patientId = InpatientHospital.PatientId, endDate = DateTime.Today, professionalStatePk });

            using var connection = new SqlConnection(fixture.ConnectionString);
            // The state is read from the patient row itself as a nullable GUID, so a null state
            // fails the comparison.
            Assert.Equal(Guid.Parse(professionalStatePk), connection.QuerySingle<Guid?>("SELECT Pk_estado_profissional FROM CLI_UTENTES WHERE Pk = @Patient", new { InpatientHospital.Patient }));
        }

        [StandInFact]
        public async Task AWorkersProfessionalHistoryIsListed()
        {
            var client = Client();
            // The history row is inserted straight into the table, so only the listing endpoint is
            // exercised.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"INSERT INTO CLI_HISTORIA_PROFISSIONAL_UTENTES (Pk, Pk_utente, Data_inicio, Categoria_profissional, Funcoes_desempenhadas, Empresa, Nome_estabelecimento, Sys_deleted)
VALUES (NEWID(), @Patient, '2020-01-06', N'Operario', N'Operador de armazem', N'Logistica 28', N'Armazem Sul', 0)", new { InpatientHospital.Patient });

            var body = await Get(client, $"patientProfessionalHistory.listProfessionalHistoryByPatient?patientId={InpatientHospital.PatientId}");

            Assert.Contains("Operador de armazem", body);
            Assert.Contains("Armazem Sul", body);
        }

        [StandInFact]
        public async Task AnOccupationWithAnUnknownEstablishmentIsRefused()
        {
            // All four keys are the same Key(98), and the expected message singles out the
            // establishment.
            var response = await Client().PostAsync(Api + "patientProfessionalHistory.addOccupation", InpatientHospital.Json(new
            {
                patientId = InpatientHospital.PatientId,
                establishmentPk = InpatientHospital.Key(98),
                professionalOccupationPk = InpatientHospital.Key(98),
                professionalCategoryPk = InpatientHospital.Key(98),
                professionalStatePk = InpatientHospital.Key(98),
                startDate = DateTime.Today,
            }));

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(body.Contains("Establishment doesn't exists"), body);
        }

        [StandInFact]
        public async Task ASecondListItemWithTheSameCodeIsRefused()
        {
            var client = Client();
            await CreateAndFind(client, "workLocals", "Escritorio");

            // The code repeats the one CreateAndFind built from 'Escritorio' ('Esc' plus Run) with
            // a different name, so only the code is duplicated.
            var response = await client.PostAsync(Api + "workLocals.create", InpatientHospital.Json(new { code = "Esc" + Run, name = "Outro" }));

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            var body = await response.Content.ReadAsStringAsync();
            // The check is on message text, so a change in the server's wording breaks it.
            Assert.True(body.Contains("already exists"), body);
        }
    }
}
