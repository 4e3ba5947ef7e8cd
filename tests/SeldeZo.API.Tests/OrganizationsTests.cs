/*
 * Checks the organization, definition, system-list, e-mail, SMS and media routes through clients
 * from the shared API host fixture, mostly reading the JSON "model" node of each answer. Rows are
 * seeded with Dapper as INSERT ... SELECT ... WHERE NOT EXISTS, so the same database can be seeded
 * again on every run and by every test without duplicate keys. CreateClient is the common entry
 * for most tests: it gets the client from PatientsOrganizationsRows and then adds an organic unit,
 * its child unit, a specialty and its link, and an operating room, all under the organization key
 * from PatientsOrganizationsRows. The two e-mail tests check their result by reading the .eml
 * files written to the mail directory rather than by reading any API answer.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    [Collection(ApiHostCollection.Name)]
    public class OrganizationsTests
    {
        /// <summary>
        /// Pk of the seeded organic unit. The child unit points to it through Sup, and the
        /// operating room through Pk_unidade_organica. In the API answers the units and the room
        /// appear under their M1SysClKey values (2610, 2611, 2613), not under these Pks.
        /// </summary>
        private const string UnitPk = "26000000-0000-0000-0000-000000000010";

        private readonly ApiHostFixture fixture;

        public OrganizationsTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Takes the client first and then seeds this file's rows, so every test that uses it sees
        /// the same units, specialty and room. Each insert guards on its own key: the parent unit
        /// on Pk, the specialty link on PkOrganicUnit 2610 alone, and the other rows on M1SysClKey.
        /// A row left by an earlier run is therefore kept as it is, never updated, and any existing
        /// link for unit 2610 stops this one from being added.
        /// </summary>
        private System.Net.Http.HttpClient CreateClient(params string[] scopes)
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, scopes);
            using var connection = new SqlConnection(fixture.ConnectionString);
            connection.Execute(@"
INSERT INTO ORG_ESTRUTURA_ORGANICA (Pk, M1SysClKey, Nome, Pk_organizacao, Sys_deleted, Codigo_servico)
SELECT @unitPk, 2610, 'Cardiology 26', @organizationPk, 0, 'CARD26' WHERE NOT EXISTS (SELECT 1 FROM ORG_ESTRUTURA_ORGANICA WHERE Pk = @unitPk);
INSERT INTO ORG_ESTRUTURA_ORGANICA (Pk, M1SysClKey, Nome, Pk_organizacao, Sys_deleted, Codigo_servico, Sup)
SELECT '26000000-0000-0000-0000-000000000011', 2611, 'Cardiology ward 26', @organizationPk, 0, 'CARDW26', @unitPk
WHERE NOT EXISTS (SELECT 1 FROM ORG_ESTRUTURA_ORGANICA WHERE M1SysClKey = 2611);
INSERT INTO STD_ESPECIALIDADES (Pk, Nome, Sys_deleted, M1SysClKey)
SELECT '26000000-0000-0000-0000-000000000012', 'Cardiology 26', 0, 2612 WHERE NOT EXISTS (SELECT 1 FROM STD_ESPECIALIDADES WHERE M1SysClKey = 2612);
INSERT INTO M1ORGANIZATION.ViewOrganicUnitSpecialty (PkOrganicUnit, PkSpecialty)
SELECT 2610, 2612 WHERE NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.ViewOrganicUnitSpecialty WHERE PkOrganicUnit = 2610);
INSERT INTO ORG_LOCAIS_ORGANIZACAO (Pk, Sys_deleted, M1SysClKey, Pk_organizacao, Nome, Pk_unidade_organica, Bloco_operatorio)
SELECT '26000000-0000-0000-0000-000000000013', 0, 2613, @organizationPk, 'Operating room 26', @unitPk, 1 WHERE NOT EXISTS (SELECT 1 FROM ORG_LOCAIS_ORGANIZACAO WHERE M1SysClKey = 2613);",
                new { unitPk = UnitPk, organizationPk = PatientsOrganizationsRows.OrganizationPk });
            return client;
        }

        /// <summary>
        /// Both list routes (v2 shared and v3) must report unit 2611 with parentId 2610, which is
        /// the Sup set in CreateClient. The public list must carry unit 2610's Codigo_servico as
        /// its code. Single throws if the id is missing or appears twice.
        /// </summary>
        [StandInFact]
        public async Task TheOrganicUnitsOfAnOrganizationAreListedWithParentAndCode()
        {
            var client = CreateClient("organization.read", "m1");

            foreach (var route in new[] { "/api/v2/shared/organizationLists.listOrganicUnits", "/api/v3/organizations.listOrganicUnits" })
            {
                var units = JObject.Parse(await client.GetStringAsync($"{route}?organizationId=2601"))["model"];
                Assert.Equal(2610, (int)units.Single(x => (int)x["id"] == 2611)["parentId"]);
            }
            var codes = JObject.Parse(await client.GetStringAsync("/api/v1/public/organicUnit.list?OrganizationId=2601"))["model"];
            Assert.Equal("CARD26", (string)codes.Single(x => (int)x["id"] == 2610)["code"]);
        }

        [StandInFact]
        public async Task TheOrganicUnitSpecialtiesOperatingRoomsAndALocalAreListed()
        {
            var client = CreateClient("organization.read", "m1");

            // The unit must carry exactly one specialty, the one linked through
            // ViewOrganicUnitSpecialty, because Single throws when there are none or several.
            var unit = JObject.Parse(await client.GetStringAsync("/api/v3/organizations.listOrganicUnitSpecialties?organizationId=2601"))["model"].Single(x => (int)x["id"] == 2610);
            Assert.Equal("Cardiology 26", (string)unit["specialties"].Single()["name"]);
            // Room 2613 is seeded with Bloco_operatorio 1 and is expected to appear among the
            // organization's operating rooms.
            var rooms = JObject.Parse(await client.GetStringAsync("/api/v3/organizations.listOperatingRooms?organizationId=2601"))["model"];
            Assert.Contains(rooms, x => (int)x["id"] == 2613);
            var local = JObject.Parse(await client.GetStringAsync("/api/v1/public/localOrganization.info?localId=2613"))["model"];
            // Name and organization id are compared as one tuple, so the assertion reports both
            // values when either differs.
            Assert.Equal(("Operating room 26", 2601), ((string)local["name"], (int)local["organizationId"]));
        }

        [StandInFact]
        public async Task TheLogoIsTheOrganizationRows()
        {
            // Only the organization.read scope is given here. The body is checked byte for byte as
            // ASCII text, together with the image/jpeg media type.
            var response = await CreateClient("organization.read").GetAsync("/api/v3/organizations.getLogo?organizationId=2601");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("image/jpeg", response.Content.Headers.ContentType.MediaType);
            Assert.Equal("logo 26", System.Text.Encoding.ASCII.GetString(await response.Content.ReadAsByteArrayAsync()));
        }

        [StandInFact]
        public async Task TheLogoNeedsAnAccessibleOrganizationWithALogo()
        {
            var client = CreateClient("organization.read");
            // Adds organization 2630 with no logo and an access row linking a person to it, so the
            // 422 for 2630 comes from the missing logo and not from access. No row with key 2699
            // is seeded here.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"INSERT INTO ORG_PESSOAS_ACESSO_ORGANIZACOES (Pk, Pk_pessoa, Pk_organizacao)
SELECT '26000000-0000-0000-0000-000000000031', '26000000-0000-0000-0000-000000000003', '26000000-0000-0000-0000-000000000030' WHERE NOT EXISTS (SELECT 1 FROM ORG_PESSOAS_ACESSO_ORGANIZACOES WHERE Pk = '26000000-0000-0000-0000-000000000031');
INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Nome, M1SysClKey, Tipo_organizacao, Activa)
SELECT '26000000-0000-0000-0000-000000000030', 0, '26000000-0000-0000-0000-000000000001', 'No logo 26', 2630, '26000000-0000-0000-0000-000000000099', 1
WHERE NOT EXISTS (SELECT 1 FROM ORG_ORGANIZACOES WHERE M1SysClKey = 2630);");

            var noLogo = await client.GetAsync("/api/v3/organizations.getLogo?organizationId=2630");
            Assert.Equal((HttpStatusCode)422, noLogo.StatusCode);
            Assert.Contains("doesn't have a logo", await noLogo.Content.ReadAsStringAsync());
            var inaccessible = await client.GetAsync("/api/v3/organizations.getLogo?organizationId=2699");
            Assert.Equal((HttpStatusCode)422, inaccessible.StatusCode);
            // Matches the exact JSON fragment, so the rejected id must come back as the string
            // "2699" inside an invalidData array.
            Assert.Contains("\"invalidData\":[\"2699\"]", await inaccessible.Content.ReadAsStringAsync());
        }

        [StandInFact]
        public async Task AnOrganizationWithoutOrganicUnitsIsAnInvalidOrganization()
        {
            // Organization 2699 has no organic units, and the public list must answer 422 with the
            // id in the body rather than an empty list.
            var response = await CreateClient("m1").GetAsync("/api/v1/public/organicUnit.list?OrganizationId=2699");

            Assert.Equal((HttpStatusCode)422, response.StatusCode);
            Assert.Contains("2699", await response.Content.ReadAsStringAsync());
        }

        [StandInFact]
        public async Task TheDefinitionsGiveTheSitesValueAndAnErrorWithoutOne()
        {
            var client = CreateClient("organization.read");
            // Seeds definitions 65801 and 65886 only if they are absent, so a value already stored
            // in the database is kept and is the one the assertions below read. No row is seeded
            // for the definition behind the third route, which must answer 422.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"INSERT INTO M1ORGANIZATION.DefinitionValue (M1SysDeleted, PkDefinition, Value)
SELECT 0, 65801, '15' WHERE NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.DefinitionValue WHERE PkDefinition = 65801);
INSERT INTO M1ORGANIZATION.DefinitionValue (M1SysDeleted, PkDefinition, Value)
SELECT 0, 65886, '1' WHERE NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.DefinitionValue WHERE PkDefinition = 65886);");

            // The '15' stored for 65801 must come back as the number 15 from both the v2 route and
            // the v3 route.
            foreach (var version in new[] { "v2", "v3" })
                Assert.Equal(15, (int)JObject.Parse(await client.GetStringAsync($"/api/{version}/shared/definitions.getScheduleTeleconsultationTimeToWaitingRoom"))["model"]);
            // The '1' stored for 65886 must be read back as the boolean true.
            Assert.True((bool)JObject.Parse(await client.GetStringAsync("/api/v3/shared/definitions.getInpatientPatientRequestsVisibility"))["model"]);
            var missing = await client.GetAsync("/api/v3/shared/definitions.getScheduleTeleconsultationLimitTimeCanCheckIn");
            Assert.Equal((HttpStatusCode)422, missing.StatusCode);
            Assert.Contains("Cannot get the definition value", await missing.Content.ReadAsStringAsync());
        }

        [StandInFact]
        public async Task TheSystemListsReadTheirTables()
        {
            var client = CreateClient("organization.read");
            // Seeds one named row in each list table so each route below can be checked for the
            // name it must return.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"
INSERT INTO ViewORG_TIPOS_INSCRICOES_UTENTES (Pk, Nome, Codigo) SELECT 2614, 'Registration 26', 'R26' WHERE NOT EXISTS (SELECT 1 FROM ViewORG_TIPOS_INSCRICOES_UTENTES WHERE Pk = 2614);
INSERT INTO ViewSTD_TIPOS_PESSOAS (Pk, Nome) SELECT '26000000-0000-0000-0000-000000000015', 'Person type 26' WHERE NOT EXISTS (SELECT 1 FROM ViewSTD_TIPOS_PESSOAS WHERE Pk = '26000000-0000-0000-0000-000000000015');
INSERT INTO ViewSTD_UNIVERSIDADES_LICENCIATURA_PESSOAS (Pk, Nome) SELECT '26000000-0000-0000-0000-000000000016', 'University 26' WHERE NOT EXISTS (SELECT 1 FROM ViewSTD_UNIVERSIDADES_LICENCIATURA_PESSOAS WHERE Pk = '26000000-0000-0000-0000-000000000016');
INSERT INTO ViewSTD_ORDENS_PROFISSIONAIS (Pk, Nome) SELECT '26000000-0000-0000-0000-000000000017', 'Order 26' WHERE NOT EXISTS (SELECT 1 FROM ViewSTD_ORDENS_PROFISSIONAIS WHERE Pk = '26000000-0000-0000-0000-000000000017');
INSERT INTO ViewSTD_CLASSIFICACOES_ACTOS_CLINICOS (Pk, Nome, Activa_para_pesquisa) SELECT 2618, 'Classification 26', 1 WHERE NOT EXISTS (SELECT 1 FROM ViewSTD_CLASSIFICACOES_ACTOS_CLINICOS WHERE Pk = 2618);
INSERT INTO ViewSTD_LADOS_ACTOS_CLINICOS (Pk, Nome) SELECT 26, 'Side 26' WHERE NOT EXISTS (SELECT 1 FROM ViewSTD_LADOS_ACTOS_CLINICOS WHERE Pk = 26);");

            // Each pair is a route and the name it must list. The routes mix the v1 public, v2 and
            // v3 paths.
            foreach (var (route, name) in new[] {
                ("/api/v2/shared/systemLists.listRegistrationTypes", "Registration 26"), ("/api/v3/shared/systemLists.listPersonTypes", "Person type 26"),
                ("/api/v3/shared/systemLists.listLearningInstitutions", "University 26"), ("/api/v3/shared/systemLists.listProfessionalOrders", "Order 26"),
                ("/api/v1/public/shared/systemLists.listClinicalProcedureClassifications", "Classification 26"), ("/api/v3/shared/systemLists.listClinicalProcedureLateralities", "Side 26") })
            {
                var response = await client.GetAsync(route);
                var body = await response.Content.ReadAsStringAsync();
                // The status is checked before JSON.Parse runs, with the body as the message, so a
                // failing route shows its error text instead of a parse exception.
                Assert.True(response.StatusCode == HttpStatusCode.OK, route + " " + body);
                Assert.Contains(JObject.Parse(body)["model"], x => (string)x["name"] == name);
            }
        }

        /// <summary>
        /// Runs only where OutsideServicesFact allows. It uses the fixture's extension-scoped
        /// client directly, so none of CreateClient's rows are seeded.
        /// </summary>
        [OutsideServicesFact]
        public async Task AnEmailReachesTheSmtpServer()
        {
            // The GUID in "N" format (32 hex digits) makes the subject unique, so Single below
            // finds only this run's message among files left by earlier runs.
            var subject = "Shared e-mail 26 " + System.Guid.NewGuid().ToString("N");

            var response = await fixture.CreateClient("extension").PostAsync("/api/v2/shared/emails.send", new System.Net.Http.StringContent(
                JObject.FromObject(new { subject, body = "Results 26", recipients = new[] { "patient26@example.org" } }).ToString(), System.Text.Encoding.UTF8, "application/json"));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The mail directory is SMTP_MAIL if set; otherwise it is the "mail" folder under
            // SERVICES_LOG, or under a fixed /tmp folder when SERVICES_LOG is unset too.
            var mail = System.Environment.GetEnvironmentVariable("SMTP_MAIL") ?? System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("SERVICES_LOG") ?? "/tmp/seldezo-services", "mail");
            // Exactly one .eml must hold this subject line, and its envelope-to header must name
            // the one recipient that was posted.
            Assert.Contains("X-Envelope-To: patient26@example.org", System.IO.Directory.GetFiles(mail, "*.eml").Select(System.IO.File.ReadAllText).Single(x => x.Contains("Subject: " + subject)));
        }

        /// <summary>Public e-mail and SMS go through the legacy system (its stand-in sends the e-mail to the SMTP stand-in).</summary>
        [OutsideServicesFact]
        public async Task APublicEmailAndSmsAreSentAndAnSmsNeedsAMobileNumber()
        {
            // Only the two communication scopes are requested, but CreateClient still seeds the
            // organic-unit rows.
            var client = CreateClient("public.communication.email", "public.communication.sms");
            // Serializes any anonymous object as a UTF-8 JSON body for the two posts below.
            System.Net.Http.StringContent Json(object body) => new System.Net.Http.StringContent(JObject.FromObject(body).ToString(), System.Text.Encoding.UTF8, "application/json");
            var subject = "Public e-mail 26 " + System.Guid.NewGuid().ToString("N");

            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v1/public/communications/email.send", Json(new { emailAddress = "public26@example.org", subject, bodyMessage = "Text 26" }))).StatusCode);
            var mail = System.Environment.GetEnvironmentVariable("SMTP_MAIL") ?? System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("SERVICES_LOG") ?? "/tmp/seldezo-services", "mail");
            // Uses Contains rather than Single, so any file holding the subject anywhere in its
            // text is enough here.
            Assert.Contains(System.IO.Directory.GetFiles(mail, "*.eml").Select(System.IO.File.ReadAllText), x => x.Contains(subject));
            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v1/public/communications/sms.send", Json(new { mobileNumber = "912345678", textMessage = "Sms 26" }))).StatusCode);
            // The same text sent to a mobile number of one space must be refused with 422, while
            // the filled number above is accepted.
            Assert.Equal((HttpStatusCode)422, (await client.PostAsync("/api/v1/public/communications/sms.send", Json(new { mobileNumber = " ", textMessage = "Sms 26" }))).StatusCode);
        }

        [StandInFact]
        public async Task APatientAttachmentIsDownloadedAndAnUnknownOneIsInvalid()
        {
            var client = CreateClient("public.media", "patient.manage");
            // The process number is 27,000,000 plus a random value below 1,000,000 (a draw of
            // 4,321 gives 27,004,321), so repeated runs seldom reuse a process number.
            var created = await client.PostAsync("/api/v3/patients/manage.create", new System.Net.Http.StringContent(
                "{\"processNumber\":" + (27_000_000 + new System.Random().Next(1_000_000)) + ",\"name\":\"Attachment owner\",\"dateOfBirth\":\"1990-01-01\",\"gender\":\"MALE\",\"organizationId\":2601}",
                System.Text.Encoding.UTF8, "application/json"));
            // The cast throws if the create answer has no model.patientId, so a failed create
            // stops the test here.
            var patientId = (int)JObject.Parse(await created.Content.ReadAsStringAsync())["model"]["patientId"];
            var attachment = System.Guid.NewGuid();
            // The attachment is attached to the CLI_UTENTES row whose M1SysClKey equals the id the
            // API returned. If no row matches, the INSERT ... SELECT adds nothing and the download
            // below fails.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"INSERT INTO M1MEDIA.Syn_CLI_MEDIA (Pk, Pk_utente, Pk_tipo_media, Media, Legenda, Sys_deleted)
SELECT @attachment, Pk, 1, @scan, 'Scan', 0 FROM CLI_UTENTES WHERE M1SysClKey = @patientId", new { attachment, patientId, scan = System.Text.Encoding.ASCII.GetBytes("scan 26") });

            // Downloads by the GUID inserted above, and the body must be exactly the stored bytes.
            var response = await client.GetAsync($"/api/v1/m1/media.downloadPatientAttachment?pkAttachment={attachment}");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("scan 26", System.Text.Encoding.ASCII.GetString(await response.Content.ReadAsByteArrayAsync()));
            // A new GUID that was never inserted must answer 422, not 404.
            Assert.Equal((HttpStatusCode)422, (await client.GetAsync($"/api/v1/m1/media.downloadPatientAttachment?pkAttachment={System.Guid.NewGuid()}")).StatusCode);
        }
    }
}
