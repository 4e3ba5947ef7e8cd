/*
 * Runs the patient endpoints end to end through HTTP clients built by the shared host fixture. It
 * checks both the responses and, through Dapper, the rows those calls leave in the database. Every
 * test first calls PatientsOrganizationsRows.CreateClient, which inserts the shared installation,
 * organization, user, country and private health system rows once per process. That call returns a
 * client carrying the user's id claim and the requested scopes. Most tests then create a fresh
 * patient through CreatePatientAsync and seed any further rows with raw SQL before calling the
 * route under test. The random name, process number and tax number make clashes with patients from
 * earlier tests and runs unlikely.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// Rows of the patients and organizations tests: an installation that sees every patient, an organization (2601, with a logo) and a user
    /// (2601) of it; inserted once, kept on later runs.
    /// </summary>
    public static class PatientsOrganizationsRows
    {
        /// <summary>
        /// The user's id goes into the client's m1_user_id claim and is also written as
        /// SQL_username of the user row. The history test expects this value back as the user who
        /// transferred the patient.
        /// </summary>
        public const int UserId = 2601;
        /// <summary>
        /// Used as the organizationId of every patient created here and as the M1SysClKey of the
        /// organization row, which is how API requests refer to it.
        /// </summary>
        public const int OrganizationId = 2601;
        /// <summary>
        /// The organization's key, also reused by the health plan rows to tie the plan to this
        /// organization.
        /// </summary>
        public const string OrganizationPk = "26000000-0000-0000-0000-000000000002";

        /// <summary>
        /// Gate and inserted make the insert run at most once per process even when tests run in
        /// parallel. The flag is only set after the SQL succeeds, so a failed insert is tried again
        /// by the next client.
        /// </summary>
        private static readonly object Gate = new object();
        private static bool inserted;

        /// <summary>
        /// Makes sure the shared rows exist before any request can reach them, then asks the
        /// fixture for a client with the UserId claim and the given scopes. Tests pass only the
        /// scopes their routes need.
        /// </summary>
        public static HttpClient CreateClient(ApiHostFixture fixture, params string[] scopes)
        {
            Insert(fixture);
            return fixture.CreateClient(new Dictionary<string, object> { ["m1_user_id"] = UserId }, scopes);
        }

        private static void Insert(ApiHostFixture fixture)
        {
            // Read only for the property's side effect; the value is discarded, and the read
            // happens before any connection is opened.
            _ = fixture.Services;
            lock (Gate)
            {
                // The check sits inside the lock so two tests arriving together can't both run the
                // batch.
                if (inserted)
                    return;
                using var connection = new SqlConnection(fixture.ConnectionString);
                // Each INSERT is guarded by WHERE NOT EXISTS, so a database that already holds
                // these rows from a previous run keeps them and only missing rows are added. The
                // PT country and the active private health system are matched by meaning rather
                // than by key, so existing rows of that kind are reused instead of duplicated. For
                // that reason later code reads the country code back instead of assuming 2620.
                connection.Execute(@"
INSERT INTO SYS_INSTALACOES (Pk, Nivel_visibilidade_utentes, M1SysClKey, Full_text_search_activo)
SELECT '26000000-0000-0000-0000-000000000001', 1, 26, 0 WHERE NOT EXISTS (SELECT 1 FROM SYS_INSTALACOES WHERE M1SysClKey = 26);
INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Codigo, Nome, M1SysClKey, Np_utentes_automatico, Tipo_organizacao, Activa, Logotipo)
SELECT @organizationPk, 0, '26000000-0000-0000-0000-000000000001', 'O26', 'Organization 26', @organizationId, 1, '26000000-0000-0000-0000-000000000099', 1, @logo
WHERE NOT EXISTS (SELECT 1 FROM ORG_ORGANIZACOES WHERE Pk = @organizationPk);
INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, Nome_abreviado, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa)
SELECT '26000000-0000-0000-0000-000000000003', 0, 'User 26', 'User', 2601, '26000000-0000-0000-0000-000000000001', @organizationPk, '26000000-0000-0000-0000-000000000098', 1
WHERE NOT EXISTS (SELECT 1 FROM ORG_PESSOAS WHERE M1SysClKey = 2601);
INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Username, SQL_username, Sys_deleted)
SELECT '26000000-0000-0000-0000-000000000004', '26000000-0000-0000-0000-000000000003', @organizationPk, '26000000-0000-0000-0000-000000000001', 'user26', @userId, 0
WHERE NOT EXISTS (SELECT 1 FROM ORG_UTILIZADORES WHERE SQL_username = @userId);
INSERT INTO CT_PAISES (Codigo, Descricao, Codigo_ISO3166, Sys_deleted)
SELECT 2620, 'Portugal 26', 'PT', 0 WHERE NOT EXISTS (SELECT 1 FROM CT_PAISES WHERE Codigo_ISO3166 = 'PT');
INSERT INTO CT_SISTEMAS_SAUDE (Sys_deleted, Descricao, Entidade_particular, Activo)
SELECT 0, N'Particular', 1, 1 WHERE NOT EXISTS (SELECT 1 FROM CT_SISTEMAS_SAUDE WHERE Entidade_particular = 1 AND Activo = 1);",
                    new { organizationPk = OrganizationPk, organizationId = OrganizationId, userId = UserId, logo = Encoding.ASCII.GetBytes("logo 26") });
                // Reached only once the whole batch has run without throwing.
                inserted = true;
            }
        }
    }

    /// <summary>
    /// Tests share the collection's fixture and database, and each creates its own patient, so no
    /// test depends on another's data.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class PatientsTests
    {
        /// <summary>
        /// One generator serves both process and tax numbers; the values are random rather than
        /// checked against existing patients.
        /// </summary>
        private static readonly Random Numbers = new Random();
        private readonly ApiHostFixture fixture;

        public PatientsTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Serializes an anonymous object to a JSON body with property names kept as written, which
        /// is why the objects below use the API's camelCase names.
        /// </summary>
        private static StringContent Json(object body) => new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json");

        /// <summary>
        /// Yields a number from 26,000,000 to 26,999,999, since Next(1_000_000) returns 0 through
        /// 999,999.
        /// </summary>
        private static long NewProcessNumber() => 26_000_000 + Numbers.Next(1_000_000);

        /// <summary>A Portuguese tax number no other patient has: eight digits and their modulo-11 check digit.</summary>
        private static string NewTaxNumber()
        {
            // The first digit is fixed to 2 and the other seven are zero-padded, so there are
            // always eight digits before the check digit; Next returning 42 gives 20000042.
            var digits = "2" + Numbers.Next(10_000_000).ToString("D7");
            // Weights run from 9 down to 2 across the eight digits. For 20000000 the sum is 2*9 =
            // 18, and 18 % 11 leaves 7.
            var rest = digits.Select((d, i) => (d - '0') * (9 - i)).Sum() % 11;
            // A remainder of 0 or 1 gives check digit 0, and any other gives 11 minus it. The
            // remainder 7 above yields 4, so the number is 200000004.
            return digits + (rest < 2 ? 0 : 11 - rest);
        }

        /// <summary>
        /// Creates a patient with a fixed residence, contacts, date of birth and gender, and
        /// returns its id with the random name and tax number for later asserts. The route can be
        /// overridden so the same body also exercises the v2 create route.
        /// </summary>
        internal static async Task<(int Id, string Name, string TaxNumber)> CreatePatientAsync(HttpClient client, string route = "/api/v3/patients/manage.create")
        {
            // Ten hex characters of a new GUID make the name practically unique, which lets
            // searches by name expect exactly one match.
            var name = "Patient " + Guid.NewGuid().ToString("N").Substring(0, 10);
            var taxNumber = NewTaxNumber();
            var response = await client.PostAsync(route, Json(new
            {
                processNumber = NewProcessNumber(), name, dateOfBirth = "1980-05-04", gender = "FEMALE", organizationId = PatientsOrganizationsRows.OrganizationId,
                residence = new { address = "Rua A 1", locality = "Lisboa", postalCode = "1000-001" },
                contacts = new { phone = "212345678", mobilePhone = "912345678", emailAddress = "patient26@example.org" },
                taxNumber = new { number = taxNumber, countryCode = "PT" }
            }));
            var body = await response.Content.ReadAsStringAsync();
            // The response body serves as the failure message, so a rejected create shows the
            // API's validation errors in the test output.
            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            // The id is read from model.patientId; a response without it makes the int cast throw
            // instead of returning a wrong id.
            return ((int)JObject.Parse(body)["model"]["patientId"], name, taxNumber);
        }

        [StandInFact]
        public async Task ACreatedPatientIsFoundBySearchOnEveryRoute()
        {
            // Each of the four search routes needs its own read scope, so the client gets all of
            // them along with patient.manage for the create.
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "patient.read", "public.patient.read", "ds.patient.manage");
            var (id, name, taxNumber) = await CreatePatientAsync(client);

            foreach (var route in new[] { "/api/v3/patients.search", "/api/v2/patientAdministration/patients.search", "/api/v1/public/patients.search", "/api/ds/v1/patients.search" })
            {
                // The name is lowercased before searching, so every route must match regardless of
                // case. Only the leading P actually changes, because the GUID part is already
                // lowercase hex.
                var response = await client.GetAsync($"{route}?name={Uri.EscapeDataString(name.ToLowerInvariant())}&PageNumber=1&PageSize=10");
                var body = await response.Content.ReadAsStringAsync();
                Assert.True(response.StatusCode == HttpStatusCode.OK, route + " " + body);
                // Single fails on zero or on several items, so each route's filter must narrow the
                // result to this patient alone.
                var item = JObject.Parse(body)["model"]["items"].Single();
                Assert.Equal(id, (int)item["id"]);
                // These values come from the body CreatePatientAsync sends, so every route must
                // expose the same contacts and tax number in its search items.
                Assert.Equal(("912345678", "patient26@example.org", taxNumber), ((string)item["mobilePhone"], (string)item["emailAddress"], (string)item["taxNumber"]));
            }
        }

        [StandInFact]
        public async Task APatientIsFoundByDateOfBirth()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "patient.read");
            var (id, name, _) = await CreatePatientAsync(client);

            // Combines the unique name with the date of birth every created patient gets. A date
            // filter that excluded the patient would leave Single with nothing.
            var body = await client.GetStringAsync($"/api/v3/patients.search?name={Uri.EscapeDataString(name)}&dateOfBirth=1980-05-04&PageNumber=1&PageSize=10");
            Assert.Equal(id, (int)JObject.Parse(body)["model"]["items"].Single()["id"]);
        }

        [StandInFact]
        public async Task APatientIsFoundByItsMobilePhoneAndEmailTogether()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "patient.read");
            var (id, name, _) = await CreatePatientAsync(client);

            // Both contact filters are sent together with the name. The contact values are the
            // same for every created patient, so it is the name that keeps the result to one item.
            var body = await client.GetStringAsync($"/api/v3/patients.search?name={Uri.EscapeDataString(name)}&mobilePhone=912345678&emailAddress=patient26@example.org&PageNumber=1&PageSize=10");
            Assert.Equal(id, (int)JObject.Parse(body)["model"]["items"].Single()["id"]);
        }

        [StandInFact]
        public async Task AFatherWhoIsNotMaleIsRefused()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage");
            // CreatePatientAsync always sends gender FEMALE, so this patient is valid in itself
            // but not as a father.
            var (fatherId, _, _) = await CreatePatientAsync(client);

            var response = await client.PostAsync("/api/v3/patients/manage.create", Json(new
            {
                processNumber = NewProcessNumber(), name = "Child " + fatherId, dateOfBirth = "2010-05-04", gender = "MALE", organizationId = PatientsOrganizationsRows.OrganizationId,
                familyMembership = new { fatherPatientId = fatherId }
            }));

            var body = await response.Content.ReadAsStringAsync();
            // Both the 422 status and the message are required; the body is the failure text
            // either way.
            Assert.True(response.StatusCode == HttpStatusCode.UnprocessableEntity && body.Contains("father is not male"), body);
        }

        [StandInFact]
        public async Task APatientCreatedThroughV2GetsItsBillingRow()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage");
            // Created through the v2 route, whose create must also write a billing row.
            var (id, _, taxNumber) = await CreatePatientAsync(client, "/api/v2/patientAdministration/patients.create");

            using var connection = new SqlConnection(fixture.ConnectionString);
            // The country code is read from CT_PAISES rather than assumed, because the shared
            // setup may have kept an older PT row with another code. The join goes from the
            // numeric patient id through CLI_UTENTES to the billing row's patient key.
            Assert.Equal((taxNumber, connection.QuerySingle<int>("SELECT Codigo FROM CT_PAISES WHERE Codigo_ISO3166 = 'PT'")), connection.QuerySingle<(string, int)>(
                "SELECT b.TaxPayerNationalIdentifier, b.PkCountry FROM M1PATIENT.PatientBillingInfo b INNER JOIN CLI_UTENTES u ON u.Pk = b.PkPatient WHERE u.M1SysClKey = @id", new { id }));
        }

        [StandInFact]
        public async Task AnUpdateRenamesThePatient()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage");
            var (id, name, _) = await CreatePatientAsync(client);

            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v3/patients/manage.update", Json(new { patientId = id, name = name + " v3" }))).StatusCode);
            // The v2 update runs after the v3 one, so the stored name can only end in v2 if the
            // later call takes effect. Each call sends just the id and the new name.
            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v2/patientAdministration/patients.update", Json(new { patientId = id, name = name + " v2" }))).StatusCode);

            using var connection = new SqlConnection(fixture.ConnectionString);
            Assert.Equal(name + " v2", connection.QuerySingle<string>("SELECT Nome FROM CLI_UTENTES WHERE M1SysClKey = @id", new { id }));
        }

        [StandInFact]
        public async Task APatientTransferredToHistoryGivesItsReasonAndComesBack()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "patient.read");
            var (id, _, _) = await CreatePatientAsync(client);

            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v3/patients/manage.transferToHistory", Json(new { patientId = id, reason = "moved away", cancelFutureActivities = false }))).StatusCode);
            var details = JObject.Parse(await client.GetStringAsync($"/api/v3/patients.getHistoryTransferDetails?patientId={id}"))["model"];
            // UserId reaches the API through the m1_user_id claim, so the details must name the
            // calling user as the one who made the transfer.
            Assert.Equal(("moved away", PatientsOrganizationsRows.UserId), ((string)details["reasonOfTransferToHistory"], (int)details["userWhoTransferredToHistory"]));

            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v3/patients/manage.removeFromHistory", Json(new { patientId = id }))).StatusCode);
            using var connection = new SqlConnection(fixture.ConnectionString);
            // ISNULL maps a null flag to 0, so both a cleared flag and one never set read as
            // false.
            Assert.False(connection.QuerySingle<bool>("SELECT ISNULL(No_historico, 0) FROM CLI_UTENTES WHERE M1SysClKey = @id", new { id }));
        }

        [StandInFact]
        public async Task ThePatientsInfoGivesItsContactsAndTaxNumber()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "patient.read");
            var (id, name, taxNumber) = await CreatePatientAsync(client);

            // Both info routes must echo the name, mobile phone and tax number sent at creation.
            // The checks search the raw body rather than fixed JSON paths.
            foreach (var route in new[] { "/api/v3/patients.info", "/api/v2/patientAdministration/patients.info" })
            {
                var response = await client.GetAsync($"{route}?patientId={id}");
                var body = await response.Content.ReadAsStringAsync();
                Assert.True(response.StatusCode == HttpStatusCode.OK, route + " " + body);
                Assert.Contains(name, body);
                Assert.Contains("912345678", body);
                Assert.Contains(taxNumber, body);
            }
        }

        [StandInFact]
        public async Task TheCurrentMedicationListsAnIssuedPrescription()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "patient.medication");
            var (id, _, _) = await CreatePatientAsync(client);
            // Every row takes the patient's key from CLI_UTENTES by numeric id. The prescription
            // is marked as not pending issue, and its issuer is the user row inserted by
            // PatientsOrganizationsRows. The electronic row carries the prescription number and
            // PIN the endpoint must return.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"
INSERT INTO CLI_RECEITAS_UTENTES (Pk, Pendente_para_emissao, Sys_deleted, Pk_utente, Pk_utilizador_emissor)
SELECT @prescription, 0, 0, Pk, '26000000-0000-0000-0000-000000000004' FROM CLI_UTENTES WHERE M1SysClKey = @id;
INSERT INTO CLI_PRESCRICOES_UTENTES (Pk, Pk_utente, Sys_deleted, Cronica, Pk_receita, Descricao, Forma_galenica, Descricao_posologia, Duracao_tratamento, Quantidade, Data_prescricao)
SELECT @drug, Pk, 0, 0, @prescription, 'Paracetamol 26', 'tablet', '1 every 8 hours', 5, 20, '2026-12-01' FROM CLI_UTENTES WHERE M1SysClKey = @id;
INSERT INTO ViewCLI_RECEITAS_ELECTRONICAS_UTENTES (Pk_receita, Numero_receita_electronica_PEM, PIN_receita, PIN_direito_opcao) VALUES (@prescription, 'PEM26', '1234', '5678');",
                    new { id, prescription = Guid.NewGuid(), drug = Guid.NewGuid() });

            var response = await client.GetAsync($"/api/v3/patients/medication.listCurrentMedication?patientId={id}");
            var body = await response.Content.ReadAsStringAsync();

            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            var medication = JObject.Parse(body)["model"].Single();
            // The expected name joins the description and the galenic form with a space, so the
            // endpoint must build it from both columns.
            Assert.Equal(("Paracetamol 26 tablet", "PEM26", "1234"), ((string)medication["name"], (string)medication["prescriptionNumber"], (string)medication["accessPin"]));
        }

        [StandInFact]
        public async Task TheSociodemographicProfileIsSavedAndReadAndChecksItsLists()
        {
            // The profile routes need the m1.patients scope, while patient.manage covers the
            // create.
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "m1.patients");
            var (id, _, _) = await CreatePatientAsync(client);
            Guid pk;
            using (var connection = new SqlConnection(fixture.ConnectionString))
                pk = connection.QuerySingle<Guid>("IF NOT EXISTS (SELECT 1 FROM M1LIST.HabitationConfortLevel WHERE Pk = 2601) INSERT INTO M1LIST.HabitationConfortLevel (Pk) VALUES (2601); SELECT Pk FROM CLI_UTENTES WHERE M1SysClKey = @id", new { id });

            // Builds the profile body with only the Karnofsky value varying; the null fields are
            // sent as explicit JSON nulls.
            StringContent Profile(int karnofsky) => Json(new
            {
                pkPatient = pk, karnofskyPerformanceScaleId = karnofsky, partnerName = "Partner 26", partnerProfession = (string)null, habitationTypeId = (int?)null,
                habitationConfortLevelId = 2601, freeTimeActivities = "Reading", socialResponse = (string)null, pkEducation = (Guid?)null,
                pkMaritalStatus = (Guid?)null, pkProfessionalStatus = (Guid?)null, pkProfession = (Guid?)null
            });

            var saved = await client.PostAsync("/api/v1/m1/patients.updateSociodemographicProfile", Profile(70));
            Assert.True(saved.StatusCode == HttpStatusCode.OK, await saved.Content.ReadAsStringAsync());
            var profile = JObject.Parse(await client.GetStringAsync($"/api/v1/m1/patients.getSociodemographicProfile?pkPatient={pk}"))["model"];
            // Each field read back must equal what was saved, including the list entry inserted
            // above.
            Assert.Equal((70, "Partner 26", "Reading", 2601), ((int)profile["karnofskyPerformanceScaleId"], (string)profile["partnerName"], (string)profile["freeTimeActivities"], (int)profile["habitationConfortLevelId"]));

            // Karnofsky scores come in steps of ten, so 75 falls outside the scale and must be
            // refused with 422 after 70 was accepted.
            var invalid = await client.PostAsync("/api/v1/m1/patients.updateSociodemographicProfile", Profile(75));
            Assert.Equal((HttpStatusCode)422, invalid.StatusCode);
            Assert.Contains("Karnofsky", await invalid.Content.ReadAsStringAsync());
        }

        [StandInFact]
        public async Task ACustomFormMustExist()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "patientCustomForms.manage");
            var (id, _, _) = await CreatePatientAsync(client);

            // No custom form 2699 is inserted anywhere here, so the create must be refused; the
            // answers list is empty.
            var response = await client.PostAsync("/api/v3/shared/patientCustomForms/manage.create",
                Json(new { customFormId = 2699, patientId = id, organizationId = PatientsOrganizationsRows.OrganizationId, date = "2026-12-01", answers = new object[0] }));

            Assert.Equal((HttpStatusCode)422, response.StatusCode);
            Assert.Contains("Custom form doesn't exist", await response.Content.ReadAsStringAsync());
        }

        [StandInFact]
        public async Task APatientsDeathIsRecordedAndReverted()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage");
            var (id, _, _) = await CreatePatientAsync(client);
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Pathology 2650, used as the cause of death, is inserted once and kept; WHERE NOT
            // EXISTS lets later runs reuse it.
            connection.Execute(@"INSERT INTO STD_PATOLOGIAS (Pk, M1SysClKey, Nome, Codigo, Sys_deleted)
SELECT '26000000-0000-0000-0000-000000000050', 2650, 'Heart failure 26', 'I50', 0 WHERE NOT EXISTS (SELECT 1 FROM STD_PATOLOGIAS WHERE M1SysClKey = 2650)");

            // Each route gets a different date, so the second check proves the v2 call overwrote
            // the date written by v3.
            foreach (var (route, date) in new[] { ("/api/v3/patients/manage.updateDeceasedState", "2026-12-01"), ("/api/v2/patientAdministration/patients.updateDeceasedState", "2026-12-02") })
            {
                var response = await client.PostAsync(route, Json(new { patientId = id, dateOfDeath = date, causeOfDeathPathologyId = 2650, causeOfDeath = "Heart", cancelFutureActivities = false }));
                Assert.True(response.StatusCode == HttpStatusCode.OK, route + " " + await response.Content.ReadAsStringAsync());
                // Data_m holds the date of death and is read back with the cause text that was
                // sent.
                Assert.Equal((DateTime.Parse(date), "Heart"), connection.QuerySingle<(DateTime, string)>("SELECT Data_m, Descricao_causa_morte FROM CLI_UTENTES WHERE M1SysClKey = @id", new { id }));
            }

            // A null dateOfDeath reverts the death and must clear Data_m.
            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v3/patients/manage.updateDeceasedState", Json(new { patientId = id, dateOfDeath = (string)null, cancelFutureActivities = false }))).StatusCode);
            Assert.Null(connection.QuerySingle<DateTime?>("SELECT Data_m FROM CLI_UTENTES WHERE M1SysClKey = @id", new { id }));
            // Reverting again on a patient who is now alive must fail with 422 rather than succeed
            // silently.
            var alive = await client.PostAsync("/api/v3/patients/manage.updateDeceasedState", Json(new { patientId = id, dateOfDeath = (string)null, cancelFutureActivities = false }));
            Assert.Equal((HttpStatusCode)422, alive.StatusCode);
            Assert.Contains("patient is alive", await alive.Content.ReadAsStringAsync());
        }

        /// <summary>The merge is the legacy system's (its stand-in, started on the fixture's database).</summary>
        [StandInFact]
        public async Task AMergeLeavesOnlyTheTargetPatient()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage");
            using var connection = new SqlConnection(fixture.ConnectionString);

            foreach (var route in new[] { "/api/v3/patients/manage.merge", "/api/v2/patientAdministration/patients.merge" })
            {
                // A fresh source and target are made for each route, since each merge deletes its
                // source.
                var (source, _, _) = await CreatePatientAsync(client);
                var (target, _, _) = await CreatePatientAsync(client);

                var response = await client.PostAsync(route, Json(new { sourcePatientId = source, targetPatientId = target }));

                Assert.True(response.StatusCode == HttpStatusCode.OK, route + " " + await response.Content.ReadAsStringAsync());
                // The merge soft-deletes the source through Sys_deleted and keeps the target. Both
                // rows stay in the table, so each query still finds exactly one row.
                Assert.Equal((true, false), (connection.QuerySingle<bool>("SELECT Sys_deleted FROM CLI_UTENTES WHERE M1SysClKey = @source", new { source }),
                    connection.QuerySingle<bool>("SELECT Sys_deleted FROM CLI_UTENTES WHERE M1SysClKey = @target", new { target })));
            }
        }

        [StandInFact]
        public async Task HealthPlansAreAddedUpdatedAndListed()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "public.patient.manage", "public.patient.read", "ds.patient.manage");
            var (id, _, _) = await CreatePatientAsync(client);
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Insurer 2660, plan 2661 of the shared organization and the link between them are
            // inserted if missing. The next test runs the same guarded batch, so whichever runs
            // first creates them.
            connection.Execute(@"
INSERT INTO CT_SISTEMAS_SAUDE (Codigo, Sys_deleted, Descricao, Entidade_particular, Activo) SELECT 2660, 0, 'Insurer 26', 0, 1 WHERE NOT EXISTS (SELECT 1 FROM CT_SISTEMAS_SAUDE WHERE Codigo = 2660);
INSERT INTO CLI_PLANOS_SAUDE (Pk, M1SysClKey, Nome, Codigo, Sys_deleted, Pk_organizacao, Activo)
SELECT '26000000-0000-0000-0000-000000000061', 2661, 'Plan 26', 'P26', 0, @organizationPk, 1 WHERE NOT EXISTS (SELECT 1 FROM CLI_PLANOS_SAUDE WHERE M1SysClKey = 2661);
INSERT INTO M1ORGANIZATION.ViewHealthPlanEntityLink (PkHealthPlan, PkEntity) SELECT 2661, 2660 WHERE NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.ViewHealthPlanEntityLink WHERE PkHealthPlan = 2661);",
                new { organizationPk = PatientsOrganizationsRows.OrganizationPk });

            foreach (var (route, number) in new[] { ("/api/v3/patients/manage.addPatientHealthPlan", "B26"), ("/api/v1/public/patients/manage.addPatientHealthPlan", "B27"), ("/api/ds/v1/patients.addHealthPlan", "B28") })
            {
                // Only the v3 call marks its plan as the main financial entity; the three
                // beneficiary numbers tell the rows apart afterwards.
                var added = await client.PostAsync(route, Json(new { healthPlanId = 2661, patientId = id, beneficiaryNumber = number, startDate = "2026-01-01", financialEntityId = 2660, isMainFinancialEntity = number == "B26" }));
                Assert.True(added.StatusCode == HttpStatusCode.OK, route + " " + await added.Content.ReadAsStringAsync());
            }
            // Picks the patient's plan row with the lowest key, taken as the one added through v3,
            // so its beneficiary number can be changed.
            var first = connection.QuerySingle<int>("SELECT psu.M1SysClKey FROM CLI_PLANOS_SAUDE_UTENTES psu INNER JOIN CLI_UTENTES u ON u.Pk = psu.Pk_utente WHERE u.M1SysClKey = @id AND psu.M1SysClKey = (SELECT MIN(p.M1SysClKey) FROM CLI_PLANOS_SAUDE_UTENTES p WHERE p.Pk_utente = u.Pk)", new { id });
            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v3/patients/manage.updatePatientHealthPlan", Json(new { id = first, patientId = id, beneficiaryNumber = "B26-2" }))).StatusCode);

            foreach (var route in new[] { "/api/v1/public/patients.listHealthPlans", "/api/ds/v1/patients.listHealthPlans" })
            {
                var plans = JObject.Parse(await client.GetStringAsync($"{route}?patientId={id}"))["model"];
                // Sorting makes the check independent of list order; B26-2 sorts before B27
                // because 6 precedes 7.
                Assert.Equal(new[] { "B26-2", "B27", "B28" }, plans.Select(x => (string)x["beneficiaryNumber"]).OrderBy(x => x));
                // Every listed plan must resolve its names through the inserted plan and its
                // linked insurer.
                Assert.All(plans, x => Assert.Equal(("Plan 26", "Insurer 26"), ((string)x["healthPlanName"], (string)x["financialEntityName"])));
            }
        }

        [StandInFact]
        public async Task AMainHealthPlanKeepsItsExistingFinancialEntityPreferred()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage");
            var (id, _, _) = await CreatePatientAsync(client);
            using var connection = new SqlConnection(fixture.ConnectionString);
            connection.Execute(@"
INSERT INTO CT_SISTEMAS_SAUDE (Codigo, Sys_deleted, Descricao, Entidade_particular, Activo) SELECT 2660, 0, 'Insurer 26', 0, 1 WHERE NOT EXISTS (SELECT 1 FROM CT_SISTEMAS_SAUDE WHERE Codigo = 2660);
INSERT INTO CLI_PLANOS_SAUDE (Pk, M1SysClKey, Nome, Codigo, Sys_deleted, Pk_organizacao, Activo)
SELECT '26000000-0000-0000-0000-000000000061', 2661, 'Plan 26', 'P26', 0, @organizationPk, 1 WHERE NOT EXISTS (SELECT 1 FROM CLI_PLANOS_SAUDE WHERE M1SysClKey = 2661);
INSERT INTO M1ORGANIZATION.ViewHealthPlanEntityLink (PkHealthPlan, PkEntity) SELECT 2661, 2660 WHERE NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.ViewHealthPlanEntityLink WHERE PkHealthPlan = 2661);",
                new { organizationPk = PatientsOrganizationsRows.OrganizationPk });
            // Joins the beneficiary numbers of every row marked as the preferred entity. An empty
            // string means none, and two preferred rows would show up as A,B.
            string Preferred() => string.Join(",", connection.Query<string>("SELECT s.Num_beneficiario FROM CLI_SISTEMAS_SAUDE_UTENTES s INNER JOIN CLI_UTENTES u ON u.Pk = s.Pk_utente WHERE u.M1SysClKey = @id AND s.Entidade_preferencial = 1", new { id }));

            // Each step adds a plan and states who must be preferred afterwards. A non-main A
            // leaves none, and a main A makes A preferred. A non-main B keeps A, a main B moves
            // preference to B, and a second main B still gives B alone.
            foreach (var (number, isMain, preferred) in new[] { ("A", false, ""), ("A", true, "A"), ("B", false, "A"), ("B", true, "B"), ("B", true, "B") })
            {
                var added = await client.PostAsync("/api/v3/patients/manage.addPatientHealthPlan", Json(new { healthPlanId = 2661, patientId = id, beneficiaryNumber = number, startDate = "2026-01-01", financialEntityId = 2660, isMainFinancialEntity = isMain }));
                Assert.True(added.StatusCode == HttpStatusCode.OK, await added.Content.ReadAsStringAsync());
                Assert.Equal(preferred, Preferred());
            }
            // The lowest key is taken as the first plan added, the non-main A.
            var first = connection.QuerySingle<int>("SELECT MIN(psu.M1SysClKey) FROM CLI_PLANOS_SAUDE_UTENTES psu INNER JOIN CLI_UTENTES u ON u.Pk = psu.Pk_utente WHERE u.M1SysClKey = @id", new { id });
            // Marking that plan as main through the update must move the preference back to A.
            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v3/patients/manage.updatePatientHealthPlan", Json(new { id = first, patientId = id, isMainFinancialEntity = true }))).StatusCode);
            Assert.Equal("A", Preferred());
        }

        [StandInFact]
        public async Task APhotoMustBeAnImage()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "patient.read");
            var (id, _, _) = await CreatePatientAsync(client);
            // The file part is named photo.jpg but holds plain text, so the check must look at the
            // content rather than the extension.
            var form = new MultipartFormDataContent { { new StringContent(id.ToString()), "PatientId" }, { new ByteArrayContent(Encoding.ASCII.GetBytes("not an image")), "File", "photo.jpg" } };

            var response = await client.PostAsync("/api/v3/patients/manage.setPhoto", form);

            Assert.Equal((HttpStatusCode)422, response.StatusCode);
            // The refused upload must leave no photo behind, so the read reports that the patient
            // has none.
            var photo = await client.GetAsync($"/api/v3/patients.getPhoto?patientId={id}");
            Assert.Equal((HttpStatusCode)422, photo.StatusCode);
            Assert.Contains("hasn't registered photo", await photo.Content.ReadAsStringAsync());
        }

        [StandInFact]
        public async Task TheClinicalHistoryListsTheDrugsPrescribedInAnEpisode()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "public.patient.clinicalHistory.read");
            var (id, _, _) = await CreatePatientAsync(client);
            // New GUIDs for every seeded row keep these inserts from clashing with earlier runs.
            var (episode, encounter, prescription, drug) = (Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"
INSERT INTO M1PATIENT.ClinicalEpisode (Pk, M1SysDeleted, PkPatient, StartDate, PkOrganization) VALUES (@episode, 0, @id, '2026-11-01', 2601);
INSERT INTO M1PATIENT.EncounterClinicalEpisodeLink (PkEncounter, PkClinicalEpisode) VALUES (@encounter, @episode);
INSERT INTO ViewSTD_TIPOS_RECEITAS_DISPONIVEIS (Pk, Descricao) SELECT 2672, 'Electronic 26' WHERE NOT EXISTS (SELECT 1 FROM ViewSTD_TIPOS_RECEITAS_DISPONIVEIS WHERE Pk = 2672);
INSERT INTO CLI_RECEITAS_UTENTES (Pk, Pendente_para_emissao, Sys_deleted, Pk_utente, Pk_contacto, Tipo_receita, Data_emissao, Utilizador_ins)
SELECT @prescription, 0, 0, Pk, @encounter, 2672, '2026-11-02', 2601 FROM CLI_UTENTES WHERE M1SysClKey = @id;
INSERT INTO CLI_PRESCRICOES_UTENTES (Pk, Pk_utente, Sys_deleted, Cronica, Pk_receita, Descricao, Forma_galenica, Descricao_posologia, Duracao_tratamento, Quantidade, Pk_medicamento, Nivel_preco)
SELECT @drug, Pk, 0, 0, @prescription, 'Ibuprofen 26', 'tablet', '1 every 12 hours', 3, 10, 2674, 2 FROM CLI_UTENTES WHERE M1SysClKey = @id;
INSERT INTO ViewCLI_PORTARIAS_PRESCRICOES_UTENTES (Pk_prescricao, Nome_portaria) VALUES (@drug, 'Order 26/2026');",
                    new { id, episode, encounter, prescription, drug });
            const string route = "/api/v1/public/patients/clinicalHistory.listPrescriptionDrugs";

            var response = await client.GetAsync($"{route}?patientId={id}&clinicalEpisodeId={episode}");
            var body = await response.Content.ReadAsStringAsync();

            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            var item = JObject.Parse(body)["model"].Single();
            Assert.Equal(("Ibuprofen 26", "Electronic 26", "User 26", "Order 26/2026"),
                ((string)item["drugDescription"], (string)item["prescriptionType"], (string)item["prescriberName"], (string)item["legalInformation"]));
            // An unknown episode GUID with a real patient, then an unknown patient with the real
            // episode, must each yield its own message.
            Assert.Contains("The clinical episode does not exist", await (await client.GetAsync($"{route}?patientId={id}&clinicalEpisodeId={Guid.NewGuid()}")).Content.ReadAsStringAsync());
            Assert.Contains("The patient does not exist", await (await client.GetAsync($"{route}?patientId=2699999&clinicalEpisodeId={episode}")).Content.ReadAsStringAsync());
        }

        [StandInFact]
        public async Task CreateChecksTheProcessNumberTheTaxNumberAndThePostalCodeMask()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage");

            // Every call here must be refused with 422, and the body is returned for the message
            // checks.
            async Task<string> CreateAsync(object body)
            {
                var response = await client.PostAsync("/api/v3/patients/manage.create", Json(body));
                Assert.Equal((HttpStatusCode)422, response.StatusCode);
                return await response.Content.ReadAsStringAsync();
            }

            // Leaving out processNumber must produce its own required-field message.
            Assert.Contains("Process number is required", await CreateAsync(new { name = "No number", dateOfBirth = "1980-05-04", gender = "MALE", organizationId = PatientsOrganizationsRows.OrganizationId }));
            // 123456780 has a wrong check digit. Weights 9 to 2 over 12345678 sum to 156, and 156
            // % 11 is 2, so the valid digit would be 9. The postal code 4000 also lacks the suffix
            // of the 1000-001 form sent by CreatePatientAsync.
            var invalid = await CreateAsync(new
            {
                processNumber = NewProcessNumber(), name = "Bad data", dateOfBirth = "1980-05-04", gender = "MALE", organizationId = PatientsOrganizationsRows.OrganizationId,
                residence = new { address = "Rua B", locality = "Porto", postalCode = "4000" },
                taxNumber = new { number = "123456780", countryCode = "PT" }
            });
            // The error body carries code fields, and both field errors must come back in the same
            // response. The partial words match either a capital or a lower-case first letter.
            Assert.Contains("\"code\":", invalid);
            Assert.Contains("ax number", invalid);
            Assert.Contains("ostal code", invalid);
        }

        [StandInFact]
        public async Task ASearchNeedsAFilter()
        {
            // Only paging parameters are sent, so the request carries no filter at all.
            var response = await PatientsOrganizationsRows.CreateClient(fixture, "patient.read").GetAsync("/api/v3/patients.search?PageNumber=1&PageSize=10");

            Assert.Equal((HttpStatusCode)422, response.StatusCode);
            Assert.Contains("at least one filter field", await response.Content.ReadAsStringAsync());
        }
    }
}
