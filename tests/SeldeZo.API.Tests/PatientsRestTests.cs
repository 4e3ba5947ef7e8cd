/*
 * Drives the patient, medication, photo, health plan, handy device, system list and organization
 * routes end to end, against one hosted server and its database shared through the xUnit
 * collection fixture. Most tests first write the rows they need with Dapper SQL on the fixture's
 * connection string. They then call routes through HttpClients whose claims and scopes come from
 * the fixture or from the PatientsOrganizationsRows and SchedulingBillingRows helpers, and check
 * status codes, the JSON "model" payload or the rows written back. The medication tests build a
 * patient with a prescription through PrescriptionAsync and send AddPatientMedicationCommand
 * through MediatR in a DI scope before any route is called. Seed inserts mostly carry NOT EXISTS
 * guards, so reruns on the same database reuse earlier rows instead of failing on keys.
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
using MediatR;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Application.Services.Prescription.Medication.Command.AddPatientMedication;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>The rest of the patients and organizations jobs: a user's schedule of a patient's medication, the photo, the public and DS routes, the handy device, system and organization lists.</summary>
    [Collection(ApiHostCollection.Name)]
    public class PatientsRestTests
    {
        /// <summary>
        /// Supplied by the collection, so the tests here use the same host, service provider,
        /// connection string and client factory.
        /// </summary>
        private readonly ApiHostFixture fixture;

        /// <summary>
        /// xUnit passes in the collection's shared fixture instance rather than building a new host
        /// per test class.
        /// </summary>
        public PatientsRestTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Serializes any object through JObject.FromObject and sends it as a UTF-8
        /// application/json body. Property names go out as declared, so new { id = 5 } becomes
        /// {"id":5}.
        /// </summary>
        private static StringContent Json(object body) => new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json");

        /// <summary>A patient-app client of a new app user paired with the patient.</summary>
        private HttpClient AppClient(int patientId)
        {
            // Gives each patient its own app user key in a fixed range. For example, patient
            // 123456 maps to 2_600_000 + 23_456 = 2_623_456. Patients whose ids end in the same
            // five digits share the key, and the deletes below reset it.
            var appUserId = 2_600_000 + patientId % 100_000;
            // Deletes the pairing and the app user before inserting them again, so the fixed Pk
            // can be reused on reruns and the user ends up paired only with this patient and the
            // organization of the shared rows.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"DELETE FROM M1APP.AppUserPatient WHERE PkAppUser = @appUserId;
DELETE FROM M1TELECONSULTATION.AppUser WHERE Pk = @appUserId;
INSERT INTO M1TELECONSULTATION.AppUser (Pk, PkAppUserIdentifierType, AppUserIdentifier, M1SysDeleted) VALUES (@appUserId, 1, N'app26', 0);
INSERT INTO M1APP.AppUserPatient (PkAppUser, PkOrganization, PkPatient) VALUES (@appUserId, @organizationId, @patientId);",
                    new { appUserId, organizationId = PatientsOrganizationsRows.OrganizationId, patientId });
            // The client carries only the m1_appuser_id claim and the mobile.patients.read scope.
            // The mobile routes that take no patient id, such as the photo and financial entity
            // calls, depend on the pairing just written.
            return fixture.CreateClient(new Dictionary<string, object> { ["m1_appuser_id"] = appUserId }, "mobile.patients.read");
        }

        /// <summary>A new patient with one issued drug prescription; gives the prescription's id.</summary>
        private async Task<(int PatientId, long PrescriptionId)> PrescriptionAsync()
        {
            // Creates the patient through the API. Only its numeric id is kept, and the later SQL
            // uses it to find the CLI_UTENTES row by M1SysClKey.
            var (patientId, _, _) = await PatientsTests.CreatePatientAsync(PatientsOrganizationsRows.CreateClient(fixture, "patient.manage"));
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Inserts one prescription header for the patient and one drug line pointing at it,
            // then selects the line's generated M1SysClKey. That numeric key, not the Guid Pk, is
            // the id the medication routes take. The dose of one every 8 hours for 7 days is 3 × 7
            // = 21, which matches Quantidade. New Guids on each call keep every prescription
            // distinct.
            var prescriptionId = connection.QuerySingle<long>(@"
INSERT INTO CLI_RECEITAS_UTENTES (Pk, Pendente_para_emissao, Sys_deleted, Pk_utente, Pk_utilizador_emissor)
SELECT @prescription, 0, 0, Pk, '26000000-0000-0000-0000-000000000004' FROM CLI_UTENTES WHERE M1SysClKey = @patientId;
INSERT INTO CLI_PRESCRICOES_UTENTES (Pk, Pk_utente, Sys_deleted, Cronica, Pk_receita, Descricao, Forma_galenica, Descricao_posologia, Duracao_tratamento, Quantidade, Data_prescricao)
SELECT @drug, Pk, 0, 0, @prescription, 'Amoxicillin 26', 'capsule', '1 every 8 hours', 7, 21, '2026-12-01' FROM CLI_UTENTES WHERE M1SysClKey = @patientId;
SELECT M1SysClKey FROM CLI_PRESCRICOES_UTENTES WHERE Pk = @drug;",
                new { patientId, prescription = Guid.NewGuid(), drug = Guid.NewGuid() });
            return (patientId, prescriptionId);
        }

        /// <summary>
        /// Walks one prescription through the user's flow: adding it to managed medication, then
        /// scheduling, pausing and cancelling it, and finally finding it in the finished list.
        /// </summary>
        [StandInFact]
        public async Task AUserSchedulesPausesAndCancelsAPatientsPrescription()
        {
            var (patientId, prescriptionId) = await PrescriptionAsync();
            // This job takes the issued prescription into the patient's managed medication (AddPatientManagedPrescriptionsJob's step).
            using (var connection = new SqlConnection(fixture.ConnectionString))
            using (var scope = fixture.Services.CreateScope())
                await scope.ServiceProvider.GetRequiredService<IMediator>().Send(new AddPatientMedicationCommand(
                    connection.QuerySingle<Guid>("SELECT Pk FROM CLI_UTENTES WHERE M1SysClKey = @patientId", new { patientId }), "26"));
            // The client is built from the same organization rows as the patient, which is the
            // case the next test contrasts with a user of another organization.
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.medication");

            // Schedules daily takings (periodicityDays 1) for 7 days at two times of day. The
            // response carries the medication, so its description can be checked in the body.
            var response = await client.PostAsync("/api/v3/patients/medication.scheduleMedication",
                Json(new { id = prescriptionId, periodicityDays = 1, durationDays = 7, takingHours = new[] { "08:00:00", "20:00:00" } }));
            var body = await response.Content.ReadAsStringAsync();

            // Passing the body as the message makes a failed status show the server's error text
            // in the test output.
            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            Assert.Contains("Amoxicillin 26", body);
            // The state is sent as its name string, while the response returns it as a number.
            var paused = await client.PostAsync("/api/v3/patients/medication.changeMedicationState", Json(new { id = prescriptionId, medicationState = "PAUSED" }));
            Assert.True(paused.StatusCode == HttpStatusCode.OK, await paused.Content.ReadAsStringAsync());
            Assert.Equal(2, (int)JObject.Parse(await paused.Content.ReadAsStringAsync())["model"]["medicationState"]); // PAUSED
            // Cancelling is the last state change, and after it the prescription must appear in
            // the finished list for the patient.
            var cancelled = await client.PostAsync("/api/v3/patients/medication.changeMedicationState", Json(new { id = prescriptionId, medicationState = "CANCELLED" }));
            Assert.True(cancelled.StatusCode == HttpStatusCode.OK, await cancelled.Content.ReadAsStringAsync());
            // GetStringAsync throws on a non-success status, so this call also asserts that the
            // list route answered OK.
            Assert.Contains("Amoxicillin 26", await client.GetStringAsync($"/api/v3/patients/medication.listFinishedMedication?patientId={patientId}"));
        }

        /// <summary>User 2602 of organization 2501, whose installation (<see cref="TeleconsultationTests"/>) shows only its organizations' patients.</summary>
        [StandInFact]
        public async Task AUserOfAnotherOrganizationNeitherListsNorChangesAPatientsMedication()
        {
            // The patient and prescription are created exactly as in the scheduling test, so any
            // refusal below comes from the calling user alone.
            var (patientId, prescriptionId) = await PrescriptionAsync();
            // The connection comes from the TeleconsultationTests helper, and the scope is used to
            // resolve MediatR for the medication command.
            using (var connection = new TeleconsultationTests(fixture).Open())
            using (var scope = fixture.Services.CreateScope())
            {
                // The IF NOT EXISTS check inserts user 2602 only once per database.
                // IDENTITY_INSERT is turned on because the insert gives an explicit value for an
                // identity column of ORG_UTILIZADORES. It is turned off again at once, because SQL
                // Server allows it on for only one table per session.
                connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM ORG_UTILIZADORES WHERE SQL_username = 2602)
BEGIN
    SET IDENTITY_INSERT ORG_UTILIZADORES ON;
    INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, SQL_username, Sys_deleted) VALUES ('26000000-0000-0000-0000-000000000005', '25000000-0000-0000-0000-000000000301', '25000000-0000-0000-0000-000000000001', '25000000-0000-0000-0000-0000000000aa', 2602, 0);
    SET IDENTITY_INSERT ORG_UTILIZADORES OFF;
END");
                // Adds the prescription to managed medication as the first test does, so the
                // medication exists and the refusals are not caused by missing rows.
                await scope.ServiceProvider.GetRequiredService<IMediator>().Send(new AddPatientMedicationCommand(
                    connection.QuerySingle<Guid>("SELECT Pk FROM CLI_UTENTES WHERE M1SysClKey = @patientId", new { patientId }), "26"));
            }
            // The scope is the same patient.medication scope that succeeds in the first test; only
            // the m1_user_id claim differs.
            var client = fixture.CreateClient(new Dictionary<string, object> { ["m1_user_id"] = 2602 }, "patient.medication");

            // All three calls are made before any assertion, so the loop below checks reading,
            // scheduling and state change together.
            var listed = await client.GetAsync($"/api/v3/patients/medication.listCurrentMedication?patientId={patientId}");
            var scheduled = await client.PostAsync("/api/v3/patients/medication.scheduleMedication",
                Json(new { id = prescriptionId, periodicityDays = 1, durationDays = 7, takingHours = new[] { "08:00:00" } }));
            var cancelled = await client.PostAsync("/api/v3/patients/medication.changeMedicationState", Json(new { id = prescriptionId, medicationState = "CANCELLED" }));

            foreach (var response in new[] { listed, scheduled, cancelled })
            {
                // The refusal comes back as 422 with an "Unauthorized access" message, not as 401
                // or 403, and each of the three calls must match this.
                Assert.Equal((HttpStatusCode)422, response.StatusCode);
                Assert.Contains("Unauthorized access", await response.Content.ReadAsStringAsync());
            }
        }

        /// <summary>System.Drawing reads the image through libgdiplus here. The patient app reads the photo of its paired patient.</summary>
        [StandInFact]
        public async Task APhotoIsSetAndReadOnEveryRoute()
        {
            // The manage, read and mobile scopes together let one client set the photo and read it
            // on the v3, v2 and handy routes.
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "patient.read", "mobile");
            var (id, _, _) = await PatientsTests.CreatePatientAsync(client);
            // The photo bytes come from a fixed base64 literal. The test compares bytes, so every
            // route must return exactly what was stored.
            var png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC");

            // Multipart form with the field names PatientId and File; the file part needs a file
            // name to bind as an upload.
            var response = await client.PostAsync("/api/v3/patients/manage.setPhoto",
                new MultipartFormDataContent { { new StringContent(id.ToString()), "PatientId" }, { new ByteArrayContent(png), "File", "photo.png" } });

            Assert.True(response.StatusCode == HttpStatusCode.OK, await response.Content.ReadAsStringAsync());
            // The same photo must come back byte for byte on the three versioned routes, each
            // given the patient id as a query parameter.
            foreach (var route in new[] { "/api/v3/patients.getPhoto", "/api/v2/patientAdministration/patients.getPhoto", "/api/v1/mobile/handy.getPatientPhoto" })
                Assert.Equal(png, await client.GetByteArrayAsync($"{route}?patientId={id}"));
            // The app user is paired with this patient, so the mobile route finds the photo
            // without a patient id.
            Assert.Equal(png, await AppClient(id).GetByteArrayAsync("/api/v1/mobile/patients.getPhoto"));
        }

        [StandInFact]
        public async Task APatientIsCreatedAndUpdatedThroughThePublicAndDsRoutes()
        {
            // Only the public and DS manage scopes are granted, so both creating and updating have
            // to pass on those scopes alone.
            var client = PatientsOrganizationsRows.CreateClient(fixture, "public.patient.manage", "ds.patient.manage");
            // CreatePatientAsync takes the route to post to; here the patient is created through
            // the public create route.
            var (id, name, _) = await PatientsTests.CreatePatientAsync(client, "/api/v1/public/patients/manage.create");
            using var connection = new SqlConnection(fixture.ConnectionString);

            // Each route sets a new name from the original. For example, "X" becomes "X public" on
            // the public route and then "X ds" on the DS route.
            foreach (var (route, newName) in new[] { ("/api/v1/public/patients/manage.update", name + " public"), ("/api/ds/v1/patients.update", name + " ds") })
            {
                var response = await client.PostAsync(route, Json(new { patientId = id, name = newName }));
                Assert.True(response.StatusCode == HttpStatusCode.OK, route + " " + await response.Content.ReadAsStringAsync());
                // Reading Nome back after each call shows that the route wrote the row, not only
                // that it answered OK.
                Assert.Equal(newName, connection.QuerySingle<string>("SELECT Nome FROM CLI_UTENTES WHERE M1SysClKey = @id", new { id }));
            }
        }

        /// <summary>The DS route gives no process number, and the code requires one whatever the organization's numbering.</summary>
        [StandInFact]
        public async Task ADsCreateNeedsAProcessNumber()
        {
            // The body has a name, birth date, gender and organization but no process number,
            // which is the input the summary says the DS route must refuse.
            var response = await PatientsOrganizationsRows.CreateClient(fixture, "ds.patient.manage").PostAsync("/api/ds/v1/patients.create",
                Json(new { name = "DS 26", dateOfBirth = "1980-05-04", gender = "FEMALE", organizationId = PatientsOrganizationsRows.OrganizationId }));

            // A validation refusal is reported as 422 with the message text in the body.
            Assert.Equal((HttpStatusCode)422, response.StatusCode);
            Assert.Contains("Process number is required", await response.Content.ReadAsStringAsync());
        }

        [StandInFact]
        public async Task AHealthPlanIsUpdatedThroughThePublicAndDsRoutesAndItsEntityListedToThePatientApp()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "public.patient.manage", "ds.patient.manage");
            var (id, _, _) = await PatientsTests.CreatePatientAsync(client);
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Seeds health system entity 2660, the organization's plan 2661 and the link between
            // them. The plan hangs off OrganizationPk so that the patient's organization offers
            // it. Each insert is guarded so that reruns keep the existing rows.
            connection.Execute(@"
INSERT INTO CT_SISTEMAS_SAUDE (Codigo, Sys_deleted, Descricao, Entidade_particular, Activo) SELECT 2660, 0, 'Insurer 26', 0, 1 WHERE NOT EXISTS (SELECT 1 FROM CT_SISTEMAS_SAUDE WHERE Codigo = 2660);
INSERT INTO CLI_PLANOS_SAUDE (Pk, M1SysClKey, Nome, Codigo, Sys_deleted, Pk_organizacao, Activo)
SELECT '26000000-0000-0000-0000-000000000061', 2661, 'Plan 26', 'P26', 0, @organizationPk, 1 WHERE NOT EXISTS (SELECT 1 FROM CLI_PLANOS_SAUDE WHERE M1SysClKey = 2661);
INSERT INTO M1ORGANIZATION.ViewHealthPlanEntityLink (PkHealthPlan, PkEntity) SELECT 2661, 2660 WHERE NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.ViewHealthPlanEntityLink WHERE PkHealthPlan = 2661);",
                new { organizationPk = PatientsOrganizationsRows.OrganizationPk });
            // Adds the plan to the patient with beneficiary number C26 and entity 2660 as the main
            // financial entity.
            var added = await client.PostAsync("/api/v1/public/patients/manage.addPatientHealthPlan",
                Json(new { healthPlanId = 2661, patientId = id, beneficiaryNumber = "C26", startDate = "2026-01-01", financialEntityId = 2660, isMainFinancialEntity = true }));
            Assert.True(added.StatusCode == HttpStatusCode.OK, await added.Content.ReadAsStringAsync());
            // QuerySingle requires exactly one plan row for this new patient, and its M1SysClKey
            // is the id the update routes take.
            var plan = connection.QuerySingle<int>("SELECT psu.M1SysClKey FROM CLI_PLANOS_SAUDE_UTENTES psu INNER JOIN CLI_UTENTES u ON u.Pk = psu.Pk_utente WHERE u.M1SysClKey = @id", new { id });

            // Updates the number twice, first to C27 on the public route and then to C28 on the DS
            // route, so each change can be told apart.
            foreach (var (route, number) in new[] { ("/api/v1/public/patients/manage.updatePatientHealthPlan", "C27"), ("/api/ds/v1/patients.updatdraraTroPlan", "C28") })
            {
                var response = await client.PostAsync(route, Json(new { id = plan, patientId = id, beneficiaryNumber = number }));
                Assert.True(response.StatusCode == HttpStatusCode.OK, route + " " + await response.Content.ReadAsStringAsync());
                // The beneficiary number is read from the patient's health system row, reached
                // through Pk_sistema_saude_utente, so the update must change that row and not only
                // the plan row.
                Assert.Equal(number, connection.QuerySingle<string>(
                    "SELECT s.Num_beneficiario FROM CLI_PLANOS_SAUDE_UTENTES p INNER JOIN CLI_SISTEMAS_SAUDE_UTENTES s ON s.M1SysClKey = p.Pk_sistema_saude_utente WHERE p.M1SysClKey = @plan", new { plan }));
            }
            // Reads the financial entities as the app user paired with the patient, not as the
            // organization user that made the changes.
            var entities = JObject.Parse(await AppClient(id).GetStringAsync("/api/v1/mobile/patients.listFinancialEntities"))["model"];
            // Assert.Single requires the list to hold exactly one entity, the one linked to the
            // plan, with its id and name.
            Assert.Equal((2660, "Insurer 26"), ((int)Assert.Single(entities)["id"], (string)entities[0]["name"]));
        }

        /// <summary>A text and an image reach the bed's handy device in its hub group; what is no image is refused.</summary>
        [StandInFact]
        public async Task TheHandyDeviceGetsTheTextAndImageSubmittedToIt()
        {
            // Only the mobile scope is needed. The same client's bearer token also authenticates
            // the hub connection.
            var client = fixture.CreateClient("mobile");
            // The server is the in-memory TestServer, so hub traffic has to go through its handler
            // instead of the network.
            var server = (TestServer)fixture.Services.GetRequiredService<IServer>();
            var (groupId, texts, images) = (Guid.NewGuid(), new List<string>(), new List<byte[]>());
            // Long polling runs as plain HTTP requests, which the TestServer handler supplied
            // below can carry. The hub connection is disposed asynchronously when the test ends.
            await using var hub = new HubConnectionBuilder()
                .WithUrl(new Uri(server.BaseAddress, "handyHub"), HttpTransportType.LongPolling, options =>
                {
                    options.HttpMessageHandlerFactory = _ => server.CreateHandler();
                    // Parameter is the token part of the client's Authorization header, without
                    // the scheme, which is the form the access token provider returns.
                    options.AccessTokenProvider = () => Task.FromResult(client.DefaultRequestHeaders.Authorization.Parameter);
                })
                .Build();
            // Hub callbacks run on other threads, so each handler locks its list while adding.
            hub.On<string>("SubmitText", text => { lock (texts) texts.Add(text); });
            hub.On<byte[]>("SubmitImage", image => { lock (images) images.Add(image); });
            await hub.StartAsync();
            // Joining the group before anything is submitted is needed, because messages sent to
            // the group before the join are not delivered to this connection.
            await hub.InvokeAsync("Connect", groupId);
            var png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC");
            // Builds the multipart form with the GroupId and Image fields, so the valid and
            // invalid uploads differ only in their bytes.
            MultipartFormDataContent Image(byte[] bytes) => new MultipartFormDataContent { { new StringContent(groupId.ToString()), "GroupId" }, { new ByteArrayContent(bytes), "Image", "bed.png" } };

            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v1/mobile/handy.submitText", Json(new { text = "Water please 26", groupId }))).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/v1/mobile/handy.submitImage", Image(png))).StatusCode);
            // Bytes that are not an image are sent through the same route. The result is checked
            // only after the wait, once any message it sent would have arrived.
            var refused = await client.PostAsync("/api/v1/mobile/handy.submitImage", Image(Encoding.ASCII.GetBytes("not an image")));

            // Delivery happens after the POST returns, so this polls up to 50 times at 100 ms,
            // about 5 seconds, until one text and one image have arrived.
            for (var i = 0; i < 50 && (texts.Count == 0 || images.Count == 0); i++)
                await Task.Delay(100);
            // Assert.Single requires exactly one text and one image, so the refused upload sent
            // nothing to the group.
            Assert.Equal("Water please 26", Assert.Single(texts));
            Assert.NotEmpty(Assert.Single(images));
            Assert.Equal((HttpStatusCode)422, refused.StatusCode);
        }

        [StandInFact]
        public async Task TheSystemListsOfPlacesAndPatientAndSurgeryDataReadTheirTables()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "organization.read");
            // Seeds one named row in each list table, each insert guarded. The county takes the
            // district's Codigo, found by the grouped code D2626. The parish takes the county's
            // district and county codes, found by C2626. This chain is what lets the county and
            // parish queries below find the rows.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"
INSERT INTO STD_TIPOS_ANESTESIAS (Pk, Nome, Sys_deleted, M1SysClKey) SELECT '26000000-0000-0000-0000-000000000071', 'Anesthesia 26', 0, 2671 WHERE NOT EXISTS (SELECT 1 FROM STD_TIPOS_ANESTESIAS WHERE M1SysClKey = 2671);
INSERT INTO STD_ESCOLARIDADE (Pk, Nome, Codigo, Sys_deleted) SELECT '26000000-0000-0000-0000-000000000072', 'Education 26', 'E26', 0 WHERE NOT EXISTS (SELECT 1 FROM STD_ESCOLARIDADE WHERE Codigo = 'E26');
INSERT INTO STD_TIPOS_DOCUMENTOS_IDENTIFICACAO (Pk, Nome, Codigo, Sys_deleted, M1SysClKey) SELECT '26000000-0000-0000-0000-000000000073', 'Document 26', 'D26', 0, 2673 WHERE NOT EXISTS (SELECT 1 FROM STD_TIPOS_DOCUMENTOS_IDENTIFICACAO WHERE M1SysClKey = 2673);
INSERT INTO STD_ESTADOS_CIVIS (Pk, Nome, Codigo, Sys_deleted, M1SysClKey) SELECT '26000000-0000-0000-0000-000000000074', 'Married 26', 'M26', 0, 2674 WHERE NOT EXISTS (SELECT 1 FROM STD_ESTADOS_CIVIS WHERE M1SysClKey = 2674);
INSERT INTO M1LIST.SurgeryMicrobialContaminationClassification (Name, M1SysDeleted) SELECT 'Clean 26', 0 WHERE NOT EXISTS (SELECT 1 FROM M1LIST.SurgeryMicrobialContaminationClassification WHERE Name = 'Clean 26');
INSERT INTO M1LIST.SurgeryType (Name, M1SysDeleted) SELECT 'Elective 26', 0 WHERE NOT EXISTS (SELECT 1 FROM M1LIST.SurgeryType WHERE Name = 'Elective 26');
INSERT INTO CT_DISTRITOS (Codigo_agrupado, Nome, Sys_deleted) SELECT 'D2626', 'District 26', 0 WHERE NOT EXISTS (SELECT 1 FROM CT_DISTRITOS WHERE Codigo_agrupado = 'D2626');
INSERT INTO CT_CONCELHOS (Codigo_distrito, Codigo_agrupado, Nome, Sys_deleted)
SELECT Codigo, 'C2626', 'County 26', 0 FROM CT_DISTRITOS WHERE Codigo_agrupado = 'D2626' AND NOT EXISTS (SELECT 1 FROM CT_CONCELHOS WHERE Codigo_agrupado = 'C2626');
INSERT INTO CT_FREGUESIAS (Codigo_distrito, Codigo_concelho, Codigo_agrupado, Nome, Sys_deleted)
SELECT Codigo_distrito, Codigo_concelho, 'F2626', 'Parish 26', 0 FROM CT_CONCELHOS WHERE Codigo_agrupado = 'C2626' AND NOT EXISTS (SELECT 1 FROM CT_FREGUESIAS WHERE Codigo_agrupado = 'F2626');");

            // Pairs each list route, across API versions, with the seeded name it must return;
            // counties and parishes are filtered by the seeded grouped codes.
            foreach (var (route, name) in new[] {
                ("/api/v3/shared/systemLists.listAnesthesiaTypes", "Anesthesia 26"), ("/api/v3/shared/systemLists.listEducationLevels", "Education 26"),
                ("/api/v2/shared/systemLists.listIdentificationDocumentTypes", "Document 26"), ("/api/v3/shared/systemLists.listMaritalStatus", "Married 26"),
                ("/api/v3/shared/systemLists.listSurgeryMicrobialContaminationClassification", "Clean 26"), ("/api/v3/shared/systemLists.listSurgeryTypes", "Elective 26"),
                ("/api/v3/shared/systemLists.listDistricts", "District 26"), ("/api/v3/shared/systemLists.listCounties?districtCode=D2626", "County 26"),
                ("/api/v2/shared/systemLists.listParishes?countyCode=C2626", "Parish 26") })
            {
                var response = await client.GetAsync(route);
                var body = await response.Content.ReadAsStringAsync();
                Assert.True(response.StatusCode == HttpStatusCode.OK, route + " " + body);
                // The model must be an array that holds an item whose name matches; other rows in
                // the table don't affect the check.
                Assert.Contains(JObject.Parse(body)["model"], x => (string)x["name"] == name);
            }
            // A district code with no seeded row gives 422, and the message must name the code
            // asked for.
            var unknown = await client.GetAsync("/api/v3/shared/systemLists.listCounties?districtCode=D2699");
            Assert.Equal((HttpStatusCode)422, unknown.StatusCode);
            Assert.Contains("D2699", await unknown.Content.ReadAsStringAsync());
        }

        [StandInFact]
        public async Task TheSystemListsOfCountriesBodyPartsProceduresAndSpecialtiesReadTheirTables()
        {
            // Scopes cover the v3, mobile and public list routes, so one client reads every route
            // below.
            var client = PatientsOrganizationsRows.CreateClient(fixture, "organization.read", "m1", "mobile.systemLists");
            // The order of the inserts matters. The API resource comes first because the country
            // stores its Pk as the flag, and the phone code takes the country's Codigo. The
            // classification row 2618 is active for search and is the classification the procedure
            // points to.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"
INSERT INTO M1SYSTEM.APIResource (M1SysDeleted, Path) SELECT 0, 'flags/x6.png' WHERE NOT EXISTS (SELECT 1 FROM M1SYSTEM.APIResource WHERE Path = 'flags/x6.png');
INSERT INTO CT_PAISES (Descricao, Codigo_ISO3166, Sys_deleted, Pk_recurso_API_bandeira)
SELECT 'Country 26', 'X6', 0, Pk FROM M1SYSTEM.APIResource WHERE Path = 'flags/x6.png' AND NOT EXISTS (SELECT 1 FROM CT_PAISES WHERE Codigo_ISO3166 = 'X6');
INSERT INTO M1LIST.CountryPhoneCode (M1SysDeleted, PkCountry, Code) SELECT 0, Codigo, '2626' FROM CT_PAISES WHERE Codigo_ISO3166 = 'X6' AND NOT EXISTS (SELECT 1 FROM M1LIST.CountryPhoneCode WHERE Code = '2626');
INSERT INTO STD_PARTES_CORPO_HUMANO (Pk, M1SysClKey, Nome, Sys_deleted) SELECT '26000000-0000-0000-0000-000000000076', 2676, 'Knee 26', 0 WHERE NOT EXISTS (SELECT 1 FROM STD_PARTES_CORPO_HUMANO WHERE M1SysClKey = 2676);
INSERT INTO ViewSTD_CLASSIFICACOES_ACTOS_CLINICOS (Pk, Nome, Activa_para_pesquisa) SELECT 2618, 'Classification 26', 1 WHERE NOT EXISTS (SELECT 1 FROM ViewSTD_CLASSIFICACOES_ACTOS_CLINICOS WHERE Pk = 2618);
INSERT INTO CLI_ACTOS_CLINICOS (Pk, M1SysClKey, Codigo, Nome, Sys_deleted, K, Pk_classificacao)
SELECT '26000000-0000-0000-0000-000000000077', 2677, 'P26', 'Procedure 26', 0, 1.5, 2618 WHERE NOT EXISTS (SELECT 1 FROM CLI_ACTOS_CLINICOS WHERE M1SysClKey = 2677);
INSERT INTO STD_ESPECIALIDADES (Pk, Nome, Sys_deleted, M1SysClKey) SELECT '26000000-0000-0000-0000-000000000078', 'Dermatology 26', 0, 2678 WHERE NOT EXISTS (SELECT 1 FROM STD_ESPECIALIDADES WHERE M1SysClKey = 2678);");

            // Countries, procedures and specialties are each checked on more than one route, and
            // every route must include the seeded name.
            foreach (var (route, name) in new[] {
                ("/api/v3/shared/systemLists.listCountries", "Country 26"), ("/api/v1/mobile/shared/systemLists.listCountries", "Country 26"),
                ("/api/v3/shared/systemLists.listHumanBodyParts", "Knee 26"),
                ("/api/v3/shared/systemLists.listClinicalProcedures?clinicalProcedureClassificationId=2618", "Procedure 26"),
                ("/api/v1/public/shared/systemLists.listClinicalProcedures?clinicalProcedureClassificationId=2618", "Procedure 26"),
                ("/api/v2/shared/systemLists.listSpecialties", "Dermatology 26"), ("/api/v1/public/shared/systemLists.listSpecialties", "Dermatology 26") })
            {
                var response = await client.GetAsync(route);
                var body = await response.Content.ReadAsStringAsync();
                Assert.True(response.StatusCode == HttpStatusCode.OK, route + " " + body);
                Assert.Contains(JObject.Parse(body)["model"], x => (string)x["name"] == name);
            }
            // The mobile country list also gives the ISO code, calling codes and flag path; Single
            // picks the one entry with code X6.
            var country = JObject.Parse(await client.GetStringAsync("/api/v1/mobile/shared/systemLists.listCountries"))["model"].Single(x => (string)x["code"] == "X6");
            // Exactly one calling code, 2626, must be listed, and the flag path must be the stored
            // resource path.
            Assert.Equal(("2626", "flags/x6.png"), ((string)country["callingCodes"].Single(), (string)country["flagPath"]));
            // A classification with no rows gives 422 rather than an empty list.
            var unknown = await client.GetAsync("/api/v3/shared/systemLists.listClinicalProcedures?clinicalProcedureClassificationId=2699");
            Assert.Equal((HttpStatusCode)422, unknown.StatusCode);
        }

        /// <summary>The organizations listed are the active hospitals under a group the user reaches.</summary>
        [StandInFact]
        public async Task TheOrganizationsAndAnOrganizationsHealthProfessionalsAreListed()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "organization.read", "public.organization.read", "ds.organization.read");
            // Adds Hospital 26 as an active organization whose Sup points at the shared
            // organization, and gives access to it to the person
            // 26000000-0000-0000-0000-000000000003. Both inserts are guarded so that reruns keep
            // the rows.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"
INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Codigo, Nome, M1SysClKey, Tipo_organizacao, Activa, Sup)
SELECT '26000000-0000-0000-0000-000000000032', 0, '26000000-0000-0000-0000-000000000001', '2632', 'Hospital 26', 2632, 'FC40CA52-13D4-42C4-A498-C4D3CA2B6A95', 1, @organizationPk
WHERE NOT EXISTS (SELECT 1 FROM ORG_ORGANIZACOES WHERE M1SysClKey = 2632);
INSERT INTO ORG_PESSOAS_ACESSO_ORGANIZACOES (Pk, Pk_pessoa, Pk_organizacao)
SELECT '26000000-0000-0000-0000-000000000033', '26000000-0000-0000-0000-000000000003', '26000000-0000-0000-0000-000000000032' WHERE NOT EXISTS (SELECT 1 FROM ORG_PESSOAS_ACESSO_ORGANIZACOES WHERE Pk = '26000000-0000-0000-0000-000000000033');",
                    new { organizationPk = PatientsOrganizationsRows.OrganizationPk });

            // The four routes span v3, v2, public and DS, and each must list the new hospital by
            // name.
            foreach (var route in new[] { "/api/v3/organizations.list", "/api/v2/shared/systemLists.listOrganizations", "/api/v1/public/organizations.list", "/api/ds/v1/organizations.list" })
            {
                var response = await client.GetAsync(route);
                var body = await response.Content.ReadAsStringAsync();
                Assert.True(response.StatusCode == HttpStatusCode.OK, route + " " + body);
                Assert.Contains(JObject.Parse(body)["model"], x => (string)x["name"] == "Hospital 26");
            }
            // Lists the health professionals of the shared organization, whose response must
            // contain both strings checked below.
            var professionals = await client.GetAsync($"/api/v3/organizations.listHealthProfessionals?organizationId={PatientsOrganizationsRows.OrganizationId}");
            var text = await professionals.Content.ReadAsStringAsync();
            Assert.True(professionals.StatusCode == HttpStatusCode.OK, text);
            Assert.Contains("User 26", text);
            Assert.Contains("user26", text);
            // An unknown organization id gives 422 on this route.
            Assert.Equal((HttpStatusCode)422, (await client.GetAsync("/api/v3/organizations.listHealthProfessionals?organizationId=2699")).StatusCode);
        }

        /// <summary>On the scheduling and billing rows: an organization offering a specialty for in-person visits.</summary>
        [StandInFact]
        public async Task TheDsSpecialtiesOfAnOrganizationAreItsVisitSpecialties()
        {
            // Uses the scheduling and billing rows, whose organization offers a visit specialty,
            // with only the DS read scope.
            var client = SchedulingBillingRows.CreateClient(fixture, "ds.organization.read");

            var response = await client.GetAsync($"/api/ds/v1/organizations.listSpecialties?organizationId={SchedulingBillingRows.OrganizationId}");
            var body = await response.Content.ReadAsStringAsync();

            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            // The seeded specialty is matched by its numeric id, not by name.
            Assert.Contains(JObject.Parse(body)["model"], x => (int)x["id"] == SchedulingBillingRows.SpecialtyId);
            // On this route an unknown organization gives OK with an empty model, because
            // GetStringAsync would throw on a failing status. The health professionals route gives
            // 422 for the same kind of id.
            Assert.Empty(JObject.Parse(await client.GetStringAsync("/api/ds/v1/organizations.listSpecialties?organizationId=2699"))["model"]);
        }
    }
}
