/*
 * Exercises the teleconsultation, waiting-room, claim, payment, video and apps endpoints of a
 * hosted API over HTTP, then checks both the JSON answers and the database rows they leave. Open
 * seeds one fixed set of rows keyed on 2501 and hands each test a connection it disposes. The
 * helpers build on each other: AppUserAsync makes or finds an app user, PairedAppUserAsync pairs
 * it with the patient, RegisteredAppUserAsync adds a device, and TeleconsultationAsync adds a
 * claim, a payment and a teleconsultation row. Responses are read through ModelAsync, which
 * asserts the status and unwraps a "model" property. Tests share one database, so seed scripts are
 * guarded with IF NOT EXISTS and later assertions allow rows left by earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Dapper;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// Teleconsultation, waiting room, claim, payment and app jobs through the API, on rows of organization, patient,
    /// waiting room and application 2501 (process number 250001) that the tests insert.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class TeleconsultationTests
    {
        /// <summary>
        /// Id serves two roles. It is the M1SysClKey of the seeded organization, patient,
        /// specialty, place and person rows. It is also the integer Pk of the waiting room, app and
        /// motive. The integer links and request fields (PkSpecialty, PkPerson, patientId,
        /// personId) reach the legacy rows through that key. ProcessNumber is the seeded patient's
        /// Np written as text.
        /// </summary>
        private const int Id = 2501;
        private const string ProcessNumber = "250001";

        /// <summary>
        /// Shared through the xUnit collection, so the host and its database outlive a single test;
        /// anything a test inserts is seen by the others.
        /// </summary>
        private readonly ApiHostFixture fixture;

        public TeleconsultationTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The organization, its installation and the default user (1), the patient, a for-now waiting room with its
        /// specialty, its place and legacy agenda open all day and its doctor (person 2501), a creation motive, an app and the
        /// private-pay health system (where the database has none): inserted once per database.
        /// </summary>
        internal SqlConnection Open()
        {
            // Services is read only for its getter's side effect, before any SQL runs, so whatever
            // the fixture sets up on first access is ready before the seed script.
            _ = fixture.Services;
            // The connection is never opened here; Dapper opens a closed connection for each call
            // and closes it again, and the caller owns and disposes it.
            var connection = new SqlConnection(fixture.ConnectionString);
            // The first block runs only when no organization with key 2501 exists, and then
            // inserts all of its rows together. IDENTITY_INSERT is switched on around each table
            // whose key is fixed, and off again before the next table, since SQL Server allows it
            // on one table at a time. The agenda gets seven definitions, days 0 to 6, from 00:00
            // to 23:59:59, so a slot is open whenever a test runs. The private-pay health system
            // and user 1 have separate guards; user 1 points at person …301, the doctor linked to
            // the room.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM ORG_ORGANIZACOES WHERE M1SysClKey = 2501)
BEGIN
    SET IDENTITY_INSERT ORG_ORGANIZACOES ON;
    INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, M1SysClKey, Tipo_organizacao) VALUES ('25000000-0000-0000-0000-000000000001', 0, '25000000-0000-0000-0000-0000000000aa', 2501, '25000000-0000-0000-0000-0000000000bb');
    SET IDENTITY_INSERT ORG_ORGANIZACOES OFF;
    SET IDENTITY_INSERT CLI_UTENTES ON;
    INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES ('25000000-0000-0000-0000-000000000101', 2501, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', 250001, 'Ana Teleconsulta', '1980-05-01', 0, 0);
    SET IDENTITY_INSERT CLI_UTENTES OFF;
    INSERT INTO SYS_INSTALACOES (Pk, Nivel_visibilidade_utentes, M1SysClKey, Full_text_search_activo) VALUES ('25000000-0000-0000-0000-0000000000aa', 2, 2501, 0);
    INSERT INTO STD_ESPECIALIDADES (Pk, Nome, Sys_deleted, M1SysClKey) VALUES ('25000000-0000-0000-0000-000000000401', 'Clinica Geral', 0, 2501);
    SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom ON;
    INSERT INTO M1TELECONSULTATION.WaitingRoom (Pk, M1SysDeleted, Name, Code, PatientCount, PersonCount, PkPlace, SlotDuration, MinimumWaitingTime, MaximumContactAttempts) VALUES (2501, 0, 'Sala 25', '2501', 0, 0, '25000000-0000-0000-0000-000000000601', 15, 5, 3);
    SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom OFF;
    INSERT INTO M1TELECONSULTATION.WaitingRoomTeleconsultationTypeLink (M1SysDeleted, PkWaitingRoom, PkTeleconsultationType) VALUES (0, 2501, 0);
    INSERT INTO M1TELECONSULTATION.WaitingRoomSpecialtyLink (M1SysDeleted, PkWaitingRoom, PkSpecialty, CustomSpecialtyName) VALUES (0, 2501, 2501, 'Clinica Geral');
    SET IDENTITY_INSERT M1TELECONSULTATION.Application ON;
    INSERT INTO M1TELECONSULTATION.Application (Pk, M1SysDeleted, Name, BundleId, EULAURL, FAQURL, Enabled, Production, PkDeviceType) VALUES (2501, 0, 'App 25', 'pt.seldezo.app25', 'http://127.0.0.1/eula', 'http://127.0.0.1/faq', 1, 0, 2);
    SET IDENTITY_INSERT M1TELECONSULTATION.Application OFF;
    SET IDENTITY_INSERT ORG_LOCAIS_ORGANIZACAO ON;
    INSERT INTO ORG_LOCAIS_ORGANIZACAO (Pk, Sys_deleted, M1SysClKey, Pk_organizacao, Bloco_operatorio) VALUES ('25000000-0000-0000-0000-000000000601', 0, 2501, '25000000-0000-0000-0000-000000000001', 0);
    SET IDENTITY_INSERT ORG_LOCAIS_ORGANIZACAO OFF;
    INSERT INTO ORG_DEFINICOES_AGENDA (Pk, M1SysClKey, Pk_agenda, Dia_semana, Hora_inicio, Hora_fim, Duracao, Descricao, Pk_especialidade, Sys_deleted)
    SELECT NEWID(), 2501, '25000000-0000-0000-0000-000000000601', d.Day, '00:00', '23:59:59', 15, 'Teleconsulta', 2501, 0
    FROM (SELECT 0 AS Day UNION SELECT 1 UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6) d;
    SET IDENTITY_INSERT M1TELECONSULTATION.TeleconsultationStateMotive ON;
    INSERT INTO M1TELECONSULTATION.TeleconsultationStateMotive (Pk, M1SysDeleted, PkTeleconsultationStateMotiveCategory, Name, Code) VALUES (2501, 0, 1, 'Febre', 'FEBRE');
    SET IDENTITY_INSERT M1TELECONSULTATION.TeleconsultationStateMotive OFF;
    SET IDENTITY_INSERT ORG_PESSOAS ON;
    INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa) VALUES ('25000000-0000-0000-0000-000000000301', 0, 2501, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', '25000000-0000-0000-0000-0000000000cc', 1);
    SET IDENTITY_INSERT ORG_PESSOAS OFF;
    INSERT INTO M1TELECONSULTATION.PersonWaitingRoomLink (M1SysDeleted, PkPerson, PkWaitingRoom) VALUES (0, 2501, 2501);
END
IF NOT EXISTS (SELECT 1 FROM CT_SISTEMAS_SAUDE WHERE Entidade_particular = 1 AND Activo = 1)
    INSERT INTO CT_SISTEMAS_SAUDE (Sys_deleted, Descricao, Entidade_particular, Activo) VALUES (0, 'Particular', 1, 1);
IF NOT EXISTS (SELECT 1 FROM ORG_UTILIZADORES WHERE SQL_username = 1)
BEGIN
    SET IDENTITY_INSERT ORG_UTILIZADORES ON;
    INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, SQL_username, Sys_deleted) VALUES ('25000000-0000-0000-0000-000000000201', '25000000-0000-0000-0000-000000000301', '25000000-0000-0000-0000-000000000001', '25000000-0000-0000-0000-0000000000aa', 1, 0);
    SET IDENTITY_INSERT ORG_UTILIZADORES OFF;
END");
            // Returned closed, because Dapper closed it again after the seed batch.
            return connection;
        }

        /// <summary>
        /// The body is read before the assertion so a wrong status fails with its number and
        /// content, e.g. "422: {…}". The root must be a JSON object, because TryGetProperty throws
        /// on any other kind. Responses wrapped in "model" yield that property, and others yield
        /// the root itself. Error tests pass 422 as expected so they can inspect the error body.
        /// </summary>
        internal static async Task<JsonElement> ModelAsync(HttpResponseMessage response, HttpStatusCode expected = HttpStatusCode.OK)
        {
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == expected, $"{(int)response.StatusCode}: {body}");
            var root = JsonDocument.Parse(body).RootElement;
            return root.TryGetProperty("model", out var model) ? model : root;
        }

        /// <summary>
        /// Serialized with default JsonSerializer options, so the anonymous types' property names
        /// go out exactly as written, in camelCase.
        /// </summary>
        internal static StringContent Json(object body) => new StringContent(JsonSerializer.Serialize(body), Encoding.UTF8, "application/json");

        /// <summary>The patient's app user (process number), made through the DS API and paired with the patient.</summary>
        internal async Task<int> PairedAppUserAsync(int patientId = Id, string processNumber = ProcessNumber)
        {
            // Defaults to patient 2501 and its process number; the app user must exist before the
            // pair call can name it.
            var appUserId = await AppUserAsync(processNumber);
            // Only the 200 status of the pairing is checked; tests rely on the pair call
            // succeeding again for an app user paired in an earlier run.
            await ModelAsync(await fixture.CreateClient("ds.apps.appusers.manage").PostAsync("/api/ds/v1/apps/appUsers.pair", Json(new { patientId, appUserId })));
            return appUserId;
        }

        /// <summary>The app user of the patient with the process number, made (or found, when it exists) through the DS API.</summary>
        internal async Task<int> AppUserAsync(string processNumber)
        {
            // Both the create and the get use the DS client with the app-user management scope.
            var ds = fixture.CreateClient("ds.apps.appusers.manage");
            // identifierType 2 is sent with a process number here and in every other identifier
            // request in this class.
            var created = await ds.PostAsync("/api/ds/v1/apps/appUsers.create", Json(new { patientIdentifier = processNumber, identifierType = 2 }));
            // A 200 means a new app user. Any other status falls back to the get with the same
            // identifier, so reruns reuse the app user made before. If the get fails too,
            // ModelAsync fails the test.
            return created.StatusCode == HttpStatusCode.OK
                ? (await ModelAsync(created)).GetProperty("id").GetInt32()
                : (await ModelAsync(await ds.GetAsync($"/api/ds/v1/apps/appUsers.get?patientIdentifier={processNumber}&identifierType=2"))).GetProperty("id").GetInt32();
        }

        /// <summary>The paired app user of patient 2501 and the device (phone25) it registered from the app.</summary>
        internal async Task<(int AppUserId, int DeviceId)> RegisteredAppUserAsync()
        {
            // Registration is made as the app user itself, with the mobile.app scope, after
            // pairing.
            var appUserId = await PairedAppUserAsync();
            // The bundle id matches the BundleId of seeded application 2501, which ties the device
            // to that app.
            var registered = await ModelAsync(await AppUserClient(appUserId, "mobile.app").PostAsync("/api/v1/mobile/apps/appUsers.register",
                Json(new { deviceName = "phone25", notificationSystemIdentifier = "fcm-25", pushKitNotificationSystemIdentifier = "pushkit-25", applicationBundleId = "pt.seldezo.app25" })));
            // The device id is returned alongside the app user because the v3 notification samples
            // are requested per device.
            return (appUserId, registered.GetProperty("deviceId").GetInt32());
        }

        internal HttpClient AppUserClient(int appUserId, params string[] scopes)
        {
            // The app user id goes in as a string claim named m1_appuser_id, next to the scopes,
            // for the mobile endpoints that act for an app user.
            return fixture.CreateClient(new Dictionary<string, object> { ["m1_appuser_id"] = appUserId.ToString() }, scopes);
        }

        /// <summary>A claim and its payment through the API, then a for-now teleconsultation on them.</summary>
        internal async Task<int> TeleconsultationAsync(SqlConnection connection, int appUserId)
        {
            // The claim and payment go through the API, but the teleconsultation is inserted
            // directly so tests can fix its code, state and video room.
            var api = fixture.CreateClient("scheduling.teleconsultation");
            // The claim is simulated for waiting room 2501; its id feeds the payment.
            var claim = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.claims.simulate", Json(new { appUserId, waitingRoomId = Id })));
            var payment = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.payments.create", Json(new { appUserId, teleconsultationClaimId = claim.GetProperty("id").GetInt32() })));
            // Inserts with state 1, video room "room-25" (the room the token test asks for), type
            // 0 and the new payment, stamped with local time. SCOPE_IDENTITY returns the new key,
            // cast to int for QuerySingle.
            return connection.QuerySingle<int>(@"
INSERT INTO M1TELECONSULTATION.Teleconsultation (M1SysDeleted, PkAppUser, Date, Observations, PkTeleconsultationPriority, PkWaitingRoom, PkTeleconsultationType, Code, VideoCallRoomId, PkTeleconsultationState, IsAudioOnly, PkTeleconsultationPayment)
VALUES (0, @appUserId, @date, 'Dor de cabeca', 0, 2501, 0, 'TC25', 'room-25', 1, 0, @paymentId); SELECT CAST(SCOPE_IDENTITY() AS int)",
                new { appUserId, date = DateTime.Now, paymentId = payment.GetProperty("id").GetInt32() });
        }

        [StandInFact]
        public async Task AForNowTeleconsultationIsCreatedTakenByTheDoctorStartedAndFinished()
        {
            // Full for-now path: claim, payment, createForNow, next patient, start, finish.
            using var connection = Open();
            var (appUserId, _) = await RegisteredAppUserAsync();
            // Teleconsultations left for this app user by earlier tests or runs are set to state
            // 3, the state finish is checked to leave at 158, so they don't compete with the new
            // one as next patient.
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 3 WHERE PkAppUser = @appUserId", new { appUserId });
            var api = fixture.CreateClient("scheduling.teleconsultation");
            var claim = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.claims.simulate", Json(new { appUserId, waitingRoomId = Id })));
            var payment = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.payments.create", Json(new { appUserId, teleconsultationClaimId = claim.GetProperty("id").GetInt32() })));

            // creationMotivesIds names motive 2501 ("Febre"), which comes back in
            // teleconsultationEventMotives; the payment created just above is attached through
            // paymentId.
            var created = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.createForNow",
                Json(new { appUserId, waitingRoomId = Id, observations = "Dor de cabeca", channel = 0, paymentId = payment.GetProperty("id").GetInt32(), creationMotivesIds = new[] { Id }, countries = new string[0] })));
            var teleconsultationId = created.GetProperty("id").GetInt32();
            // Person 2501 is the doctor linked to room 2501 by the seed. The answer must be the
            // teleconsultation just created, which 157 asserts.
            var next = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.waitingRooms.getNextPatient?waitingRoomId=2501&personId=2501"));
            // soapId 1 is passed as given; finish follows start on the same id.
            await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.start", Json(new { teleconsultationId, soapId = 1 })));
            await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.finish", Json(new { teleconsultationId })));

            Assert.Equal("Febre", created.GetProperty("teleconsultationEventMotives")[0].GetProperty("name").GetString());
            Assert.Equal(teleconsultationId, next.GetProperty("id").GetInt32());
            Assert.Equal(3, connection.QuerySingle<int>("SELECT PkTeleconsultationState FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @teleconsultationId", new { teleconsultationId }));
        }

        [StandInFact]
        public async Task APairingMadeThroughTheAppsApiIsTheTeleconsultationsAssociatedPatient()
        {
            // Checks pairing from both sides, through the apps API and through the view the
            // teleconsultations read.
            using var connection = Open();
            var appUserId = await PairedAppUserAsync();

            var patient = await ModelAsync(await fixture.CreateClient("app").GetAsync("/api/v3/apps/appUsers.findAssociatedPatient?appUserId=" + appUserId));

            // Tuple equality compares id, name and the isPaired flag in one assertion; the id is
            // the patient key 2501.
            Assert.Equal((Id, "Ana Teleconsulta", true), (patient.GetProperty("id").GetInt32(), patient.GetProperty("name").GetString(), patient.GetProperty("isPaired").GetBoolean()));
            // Exactly one view row, even though PairedAppUserAsync re-pairs this app user in many
            // tests against the same database.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.ViewAppUserPatient WHERE PkAppUser = @appUserId AND PkPatient = 2501", new { appUserId }));
        }

        [StandInFact]
        public async Task ASimulatedClaimIsStoredWithItsTotalComputedByTheDatabase()
        {
            using var connection = Open();
            var appUserId = await PairedAppUserAsync();

            var claim = await ModelAsync(await fixture.CreateClient("scheduling.teleconsultation")
                .PostAsync("/api/v3/scheduling/teleconsultations.claims.simulate", Json(new { appUserId, waitingRoomId = Id })));

            // The stored amounts are read back by the claim id from the API answer.
            var row = connection.QuerySingle<(decimal Total, decimal Entity, decimal Patient)>(
                "SELECT TotalAmount, EntityAmount, PatientAmount FROM M1TELECONSULTATION.TeleconsultationClaim WHERE Pk = @id", new { id = claim.GetProperty("id").GetInt32() });
            // The stored total must equal entity plus patient, e.g. 10.00 and 15.00 giving 25.00,
            // whatever the amounts are.
            Assert.Equal(row.Entity + row.Patient, row.Total);
            // The API answer must carry the same total that was stored.
            Assert.Equal(row.Total, claim.GetProperty("totalAmount").GetDecimal());
        }

        [StandInFact]
        public async Task APaymentIsCreatedForAClaim()
        {
            using var connection = Open();
            var appUserId = await PairedAppUserAsync();
            var api = fixture.CreateClient("scheduling.teleconsultation");
            // The claim id is taken straight from the simulate answer and used as the payment's
            // claim.
            var claimId = (await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.claims.simulate", Json(new { appUserId, waitingRoomId = Id })))).GetProperty("id").GetInt32();

            var payment = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.payments.create", Json(new { appUserId, teleconsultationClaimId = claimId })));

            // The payment row must reference the claim it was created for.
            Assert.Equal(claimId, connection.QuerySingle<int>("SELECT PkTeleconsultationClaim FROM M1TELECONSULTATION.TeleconsultationPayment WHERE Pk = @id", new { id = payment.GetProperty("id").GetInt32() }));
        }

        [StandInFact]
        public async Task TheM1AndMobileInfoOfATeleconsultationCarryItsWaitingRoomAndPayment()
        {
            using var connection = Open();
            var appUserId = await PairedAppUserAsync();
            // Built with TeleconsultationAsync, so it already has a waiting room and a payment.
            var teleconsultationId = await TeleconsultationAsync(connection, appUserId);

            // The M1 endpoint uses the m1 scope alone; the mobile one acts as the app user who
            // owns the teleconsultation.
            var m1 = await ModelAsync(await fixture.CreateClient("m1.scheduling.teleconsultation").GetAsync("/api/v1/m1/scheduling/teleconsultations.info?teleconsultationId=" + teleconsultationId));
            var mobile = await ModelAsync(await AppUserClient(appUserId, "mobile.scheduling.teleconsultation").GetAsync("/api/v1/mobile/scheduling/teleconsultations.info?teleconsultationId=" + teleconsultationId));

            // patientId is the patient key 2501; the room name and specialty name come from the
            // seeded room and its specialty link.
            Assert.Equal((teleconsultationId, Id, "Sala 25", "Clinica Geral"),
                (m1.GetProperty("id").GetInt32(), m1.GetProperty("patientId").GetInt32(), m1.GetProperty("waitingRoom").GetProperty("name").GetString(), m1.GetProperty("specialty").GetProperty("name").GetString()));
            // The mobile payment id is compared with the one the M1 answer reported, so both views
            // must agree.
            Assert.Equal((teleconsultationId, Id, m1.GetProperty("teleconsultationPaymentId").GetInt32()),
                (mobile.GetProperty("id").GetInt32(), mobile.GetProperty("waitingRoom").GetProperty("id").GetInt32(), mobile.GetProperty("teleconsultationPaymentId").GetInt32()));
        }

        [StandInFact]
        public async Task AFileAddedToATeleconsultationInConsultationIsListedAndRead()
        {
            using var connection = Open();
            var teleconsultationId = await TeleconsultationAsync(connection, await PairedAppUserAsync());
            // Set to state 2 directly, the in-consultation state this test adds a file in.
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 2 WHERE Pk = @teleconsultationId", new { teleconsultationId });
            var api = fixture.CreateClient("scheduling.teleconsultation");
            // A minimal PDF, just header and end marker, is enough to check the bytes come back
            // unchanged.
            var pdf = new ByteArrayContent(Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n"));
            pdf.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/pdf");

            // Multipart field names are teleconsultationId, externalId and file; the file part
            // carries the name "exame.pdf".
            await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.files.add", new MultipartFormDataContent
            {
                { new StringContent(teleconsultationId.ToString()), "teleconsultationId" }, { new StringContent("exame-25"), "externalId" }, { pdf, "file", "exame.pdf" }
            }));
            var listed = await ModelAsync(await fixture.CreateClient("m1.scheduling.teleconsultation").GetAsync("/api/v1/m1/scheduling/teleconsultations.files.listByTeleconsultation?teleconsultationId=" + teleconsultationId));
            // The file id is read as a string from the first listed item and passed back unchanged
            // in the query.
            var fileId = listed[0].GetProperty("fileId").GetString();
            var file = await ModelAsync(await api.GetAsync($"/api/v3/scheduling/teleconsultations.files.getByTeleconsultation?teleconsultationId={teleconsultationId}&fileId={fileId}"));
            // 259999 names no seeded file; the call must answer 422 with a message naming that id,
            // checked at 237.
            var unknown = await ModelAsync(await api.GetAsync($"/api/v3/scheduling/teleconsultations.files.getByTeleconsultation?teleconsultationId={teleconsultationId}&fileId=259999"), HttpStatusCode.UnprocessableEntity);

            // The content comes back base64 and is decoded to ASCII to compare with the bytes that
            // were sent.
            Assert.Equal(("exame.pdf", "%PDF-1.4\n%%EOF\n"), (file.GetProperty("fileName").GetString(), Encoding.ASCII.GetString(Convert.FromBase64String(file.GetProperty("fileBase64").GetString()))));
            Assert.Equal("Teleconsultation file 259999 not found", unknown.GetProperty("message").GetString());
        }

        private static JsonElement JwtPayload(string jwt)
        {
            // A JWT payload is its second dot-separated segment. Its base64url characters '-' and
            // '_' are turned into '+' and '/' for Convert.FromBase64String.
            var payload = jwt.Split('.')[1].Replace('-', '+').Replace('_', '/');
            // Padded with '=' to a multiple of four. A 22-character payload gets (4 - 22 % 4) % 4
            // = 2 pad characters, and a 24-character one gets (4 - 0) % 4 = 0. The signature is
            // not checked.
            return JsonDocument.Parse(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))).RootElement;
        }

        [StandInFact]
        public async Task TheDoctorJoinsATeleconsultationsVideoRoomAndARoomTokenIsMade()
        {
            using var connection = Open();
            var teleconsultationId = await TeleconsultationAsync(connection, await PairedAppUserAsync());
            var m1 = fixture.CreateClient("m1.scheduling.teleconsultation");

            // Participant type 0 with id 2501 adds the doctor. The answer is the token itself as a
            // JSON string, whose identity is the seeded person's GUID Pk, so the integer id
            // resolves to that person.
            var joined = await ModelAsync(await m1.PostAsync("/api/v1/m1/scheduling/teleconsultations.video.addParticipant", Json(new { teleconsultationId, participantId = Id, participantType = 0 })));
            // Asks for a token by room id alone; "room-25" is the VideoCallRoomId written by
            // TeleconsultationAsync.
            var created = await ModelAsync(await m1.PostAsync("/api/v1/m1/scheduling/teleconsultations.video.createToken", Json(new { roomId = "room-25" })));

            Assert.Equal("25000000-0000-0000-0000-000000000301", JwtPayload(joined.GetString()).GetProperty("grants").GetProperty("identity").GetString());
            Assert.Equal("room-25", JwtPayload(created.GetProperty("token").GetString()).GetProperty("grants").GetProperty("video").GetProperty("room").GetString());
            // One participant row for this new teleconsultation, the doctor added above.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.TeleconsultationVideoParticipant WHERE PkTeleconsultation = @teleconsultationId", new { teleconsultationId }));
        }

        [StandInFact]
        public async Task AnAppUserNotPairedWithThePatientIsNotAddedAsARelative()
        {
            using var connection = Open();
            var teleconsultationId = await TeleconsultationAsync(connection, await PairedAppUserAsync());
            // This app user is made with process number 259001 and never paired with patient 2501.
            var stranger = await AppUserAsync("259001");
            // The same body goes to both the m1 and the v3 add-participant endpoints.
            var body = Json(new { teleconsultationId, participantId = stranger, participantType = 2 });

            // The M1 endpoint reports the rejection in details[0].description.
            var m1 = await ModelAsync(await fixture.CreateClient("m1.scheduling.teleconsultation").PostAsync("/api/v1/m1/scheduling/teleconsultations.video.addParticipant", body), HttpStatusCode.UnprocessableEntity);
            // The v3 endpoint reports the same rejection in its message.
            var v3 = await ModelAsync(await fixture.CreateClient("scheduling.teleconsultation").PostAsync("/api/v3/scheduling/teleconsultations.video.addParticipant", body), HttpStatusCode.UnprocessableEntity);

            Assert.Equal("Participant doesn't exist", m1.GetProperty("details")[0].GetProperty("description").GetString());
            Assert.Equal("Participant not found", v3.GetProperty("message").GetString());
            // Neither rejected call may leave a participant row.
            Assert.Equal(0, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.TeleconsultationVideoParticipant WHERE PkTeleconsultation = @teleconsultationId", new { teleconsultationId }));
        }

        [StandInFact]
        public async Task ATriageIsCreatedForThePatientsAppUserAndListed()
        {
            using var connection = Open();
            var appUserId = await PairedAppUserAsync();
            var api = fixture.CreateClient("scheduling.teleconsultation");

            // The patient is named by process number and identifier type 2, not by app user, so
            // the API must resolve the app user itself; 288 checks it found the paired one.
            var triage = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.triages.create",
                Json(new { patientIdentifier = new { id = ProcessNumber, idType = 2 }, triageDateTime = new DateTime(2026, 12, 13, 17, 30, 0), triageObservations = "Febre alta" })));
            var listed = await ModelAsync(await api.GetAsync($"/api/v3/scheduling/teleconsultations.triages.listByPatient?id={ProcessNumber}&idType=2"));

            Assert.Equal(appUserId, triage.GetProperty("appUserId").GetInt32());
            // Contains rather than position, since triages from earlier runs stay listed for the
            // same patient.
            Assert.Contains(listed.EnumerateArray(), x => x.GetProperty("id").GetInt32() == triage.GetProperty("id").GetInt32() && x.GetProperty("observations").GetString() == "Febre alta");
        }

        [StandInFact]
        public async Task AWaitingRoomIsFoundByIdCodeAndSearchAndListedToTheApp()
        {
            using var connection = Open();
            var appUserId = await PairedAppUserAsync();
            var api = fixture.CreateClient("scheduling.teleconsultation");

            // The same room is found four ways: by key, by code "2501", by search on a list of
            // ids, and by the app user's mobile list.
            var byId = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.waitingRooms.info?id=2501"));
            var byCode = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.waitingRooms.getByCode?code=2501"));
            var search = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.waitingRooms.search?waitingRoomIds=2501"));
            var listed = await ModelAsync(await AppUserClient(appUserId, "mobile.scheduling.teleconsultation").GetAsync("/api/v1/mobile/scheduling/teleconsultations.waitingRooms.list"));

            // The v3 info nests the specialty as an object.
            Assert.Equal(("Sala 25", "Clinica Geral"), (byId.GetProperty("name").GetString(), byId.GetProperty("specialty").GetProperty("name").GetString()));
            Assert.Equal(Id, byCode.GetProperty("id").GetInt32());
            Assert.Equal(Id, search[0].GetProperty("id").GetInt32());
            // The mobile list carries the specialty as a flat specialtyName, and may hold other
            // rooms, hence Contains.
            Assert.Contains(listed.EnumerateArray(), x => x.GetProperty("id").GetInt32() == Id && x.GetProperty("specialtyName").GetString() == "Clinica Geral");
        }

        [StandInFact]
        public async Task AWaitingRoomWithoutTeleconsultationTypesTakesBoth()
        {
            using var connection = Open();
            // Room 2502 gets a specialty link but no teleconsultation-type link, unlike room 2501,
            // which has type 0.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM M1TELECONSULTATION.WaitingRoom WHERE Pk = 2502)
BEGIN
    SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom ON;
    INSERT INTO M1TELECONSULTATION.WaitingRoom (Pk, M1SysDeleted, Name, Code, PatientCount, PersonCount, PkPlace, SlotDuration, MinimumWaitingTime, MaximumContactAttempts) VALUES (2502, 0, 'Sala 25 B', '2502', 0, 0, '25000000-0000-0000-0000-000000000601', 15, 5, 3);
    SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom OFF;
    INSERT INTO M1TELECONSULTATION.WaitingRoomSpecialtyLink (M1SysDeleted, PkWaitingRoom, PkSpecialty, CustomSpecialtyName) VALUES (0, 2502, 2501, 'Clinica Geral');
END");

            var room = await ModelAsync(await fixture.CreateClient("scheduling.teleconsultation").GetAsync("/api/v3/scheduling/teleconsultations.waitingRooms.info?id=2502"));

            // With no type links the room must report the BOTH format.
            Assert.Equal((int)SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationFormat.BOTH, room.GetProperty("teleconsultationFormats").GetInt32());
        }

        [StandInFact]
        public async Task TheAppsIdentifierTypeIsTheConfiguredPatientIdentifier()
        {
            // Needs no seeded rows, so Open is not called; the app-user identifier type comes from
            // configuration.
            var type = await ModelAsync(await fixture.CreateClient("app").GetAsync("/api/v3/apps/appsManagement.getAppUserIdentifierType"));

            Assert.Equal("PATIENT_PROCESS_NUMBER", type.GetProperty("appUserIdentifierTypeName").GetString());
        }

        [StandInFact]
        public async Task AnOrganizationsInformationPagesAreListedToTheInpatientApp()
        {
            using var connection = Open();
            // Adds one information page for organization 2501; Order is bracketed because ORDER is
            // a reserved word in SQL Server.
            connection.Execute("IF NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.CustomIxmenoComponents WHERE PkOrganization = 2501) INSERT INTO M1ORGANIZATION.CustomIxmenoComponents (PkOrganization, Name, Description, [Order]) VALUES (2501, 'Visitas', 'Das 14h as 20h', 1)");

            var pages = await ModelAsync(await fixture.CreateClient("app.inpatient").GetAsync("/api/v3/apps/appsManagement.inpatient.listOrganizationInformation?organizationId=2501"));

            // The seeded page must be first in the list, with its name and order.
            Assert.Equal(("Visitas", 1), (pages[0].GetProperty("name").GetString(), pages[0].GetProperty("order").GetInt32()));
        }

        [StandInFact]
        public async Task TheNotificationSamplesAreServed()
        {
            using var connection = Open();
            var (appUserId, deviceId) = await RegisteredAppUserAsync();
            var app = AppUserClient(appUserId, "mobile.app");
            var v3 = fixture.CreateClient("app");

            // Only a 200 status is checked for each sample; the mobile ones are requested as the
            // registered app user.
            foreach (var sample in new[] { "addPatientMedication", "takePatientMedicationAlert", "createPatientReport", "newPatientRequest" })
                await ModelAsync(await app.GetAsync("/api/v1/mobile/apps/apps.notifications." + sample));
            // The v3 samples are requested with the device id returned by registration.
            foreach (var sample in new[] { "createPatientReport", "cancelPatientRequest" })
                await ModelAsync(await v3.GetAsync($"/api/v3/apps/notifications.{sample}?deviceId={deviceId}"));
        }

        [StandInFact]
        public async Task APatientWhoseNumberIsNotTheAppUsersIsNotPaired()
        {
            using var connection = Open();
            // Patient 2502 has process number 250002, which differs from the app user's 250001.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM CLI_UTENTES WHERE M1SysClKey = 2502)
BEGIN
    SET IDENTITY_INSERT CLI_UTENTES ON;
    INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES ('25000000-0000-0000-0000-000000000102', 2502, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', 250002, 'Outro Utente', '1990-01-01', 1, 0);
    SET IDENTITY_INSERT CLI_UTENTES OFF;
END");
            // The app user is made and paired for patient 2501 first, so it exists before it is
            // offered to 2502.
            var appUserId = await PairedAppUserAsync();

            var response = await fixture.CreateClient("ds.apps.appusers.manage").PostAsync("/api/ds/v1/apps/appUsers.pair", Json(new { patientId = 2502, appUserId }));

            // The rejected pairing names the patient id "2502" in invalidData.
            Assert.Equal("2502", (await ModelAsync(response, HttpStatusCode.UnprocessableEntity)).GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
            // No pairing row may exist for patient 2502.
            Assert.Equal(0, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.AppUserPatient WHERE PkPatient = 2502"));
        }

        [StandInFact]
        public async Task UnknownWaitingRoomsAndTeleconsultationsAreHandledErrors()
        {
            using var connection = Open();
            var appUserId = await PairedAppUserAsync();
            var api = fixture.CreateClient("scheduling.teleconsultation");

            // 2599 and 259999 are ids the seed never inserts.
            var claim = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.claims.simulate", Json(new { appUserId, waitingRoomId = 2599 })), HttpStatusCode.UnprocessableEntity);
            var room = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.waitingRooms.info?id=2599"), HttpStatusCode.UnprocessableEntity);
            var info = await ModelAsync(await fixture.CreateClient("m1.scheduling.teleconsultation").GetAsync("/api/v1/m1/scheduling/teleconsultations.info?teleconsultationId=259999"), HttpStatusCode.UnprocessableEntity);

            // Three error shapes are checked: a code in details for the claim, a message for the
            // room, and the offending id in invalidData for the info call.
            Assert.Equal("waiting_room_not_found", claim.GetProperty("details")[0].GetProperty("code").GetString());
            Assert.Equal("Waiting room not found", room.GetProperty("message").GetString());
            Assert.Equal("259999", info.GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
        }
    }
}
