/*
 * Runs teleconsultation endpoints end to end on the shared API host. Tests seed rows with SQL
 * guarded by IF NOT EXISTS, so reruns and other tests reuse the same rows. They also get app users
 * and teleconsultations from a TeleconsultationTests helper built on the same fixture. Requests go
 * through clients scoped by a permission name. Results are checked in the JSON model or in the
 * database, and rejected requests are expected as 422 with details holding a description or
 * invalidData. Helpers chain: ForNowTeleconsultationAsync goes from claim to payment to the app's
 * create, and AddClinicalRecord gives a teleconsultation its appointment and SOAP. Hub tests
 * connect SignalR clients through the in-memory server and poll a shared list of heard messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Dapper;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static SeldeZo.API.Tests.TeleconsultationTests;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// Teleconsultation jobs: notifications built from a clinical record or without an appointment, the simulated payment, the app's create, list and
    /// call events, the SignalR hubs, the payment callback queue, call events and participants, the waiting room, the
    /// pairing of the app's patient by a pairing code and by the V2 and V3 pair jobs, the reschedule of a scheduled teleconsultation and the inpatient app's
    /// language, on the rows of <see cref="TeleconsultationTests"/> (organization, patient and waiting room 2501) and rows of
    /// their own (ids 2511 on).
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class TeleconsultationRestTests
    {
        private readonly ApiHostFixture fixture;
        /// <summary>
        /// Used only as a helper for its connection, app user, client and teleconsultation methods;
        /// it shares this class's fixture.
        /// </summary>
        private readonly TeleconsultationTests teleconsultations;

        public TeleconsultationRestTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
            teleconsultations = new TeleconsultationTests(fixture);
        }

        /// <summary>
        /// The clinical record of a teleconsultation: its appointment (2511) with the encounter in specialty 2501 and the
        /// doctor's SOAP (2511, by Dr. Rui Matos of organization 2511), linked in M1PATIENT.Teleconsultation.
        /// </summary>
        private static void AddClinicalRecord(System.Data.SqlClient.SqlConnection connection, int teleconsultationId)
        {
            // The guarded block (appointment, encounter, organization, person, user and encounter
            // participant) runs once per database. The M1PATIENT.Teleconsultation row is inserted
            // on every call, so each teleconsultation gets its own link to appointment 2511 and
            // SOAP 2511. Each IDENTITY_INSERT ON is turned OFF before the next table, because SQL
            // Server allows it on only one table per session.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = 2511)
BEGIN
    INSERT INTO ORG_MARCACOES_AGENDA (Pk, Sys_deleted, M1SysClKey, Pk_utente, Inicio, Fim) VALUES ('25000000-0000-0000-0000-000000000711', 0, 2511, '25000000-0000-0000-0000-000000000101', '2026-12-13 10:00', '2026-12-13 10:15');
    INSERT INTO CLI_CONTACTOS_UTENTES (Pk, Data, Pk_marcacao, Pk_Utente, Tipo_contacto, Estado_contacto, Sys_deleted, Pk_especialidade) VALUES ('25000000-0000-0000-0000-000000000721', '2026-12-13 10:00', '25000000-0000-0000-0000-000000000711', '25000000-0000-0000-0000-000000000101', 1, 1, 0, 2501);
    SET IDENTITY_INSERT ORG_ORGANIZACOES ON;
    INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Nome, M1SysClKey, Tipo_organizacao) VALUES ('25000000-0000-0000-0000-000000000011', 0, '25000000-0000-0000-0000-0000000000aa', 'Hospital 25', 2511, '25000000-0000-0000-0000-0000000000bb');
    SET IDENTITY_INSERT ORG_ORGANIZACOES OFF;
    SET IDENTITY_INSERT ORG_PESSOAS ON;
    INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa, Titulo, Nome_abreviado) VALUES ('25000000-0000-0000-0000-000000000311', 0, 2511, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000011', '25000000-0000-0000-0000-0000000000cc', 1, 'Dr.', 'Rui Matos');
    SET IDENTITY_INSERT ORG_PESSOAS OFF;
    INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Sys_deleted) VALUES ('25000000-0000-0000-0000-000000000211', '25000000-0000-0000-0000-000000000311', '25000000-0000-0000-0000-000000000001', '25000000-0000-0000-0000-0000000000aa', 0);
    INSERT INTO CLI_INTERVINIENTES_CONTACTOS_UTENTES (Pk, Pk_utilizador, Pk_contacto, Pk_utente, M1SysClKey, Sys_deleted) VALUES ('25000000-0000-0000-0000-000000000731', '25000000-0000-0000-0000-000000000211', '25000000-0000-0000-0000-000000000721', '25000000-0000-0000-0000-000000000101', 2511, 0);
END
INSERT INTO M1PATIENT.Teleconsultation (PkTeleconsultation, M1SysDeleted, PkAppointment, PkSOAP, M1SysInsertDate) VALUES (@teleconsultationId, 0, 2511, 2511, @now);",
                new { teleconsultationId, now = DateTime.Now });
        }

        [StandInFact]
        public async Task TheTeleconsultationNotificationsAreBuiltFromItsClinicalRecord()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, deviceId) = await teleconsultations.RegisteredAppUserAsync();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            AddClinicalRecord(connection, teleconsultationId);
            var app = fixture.CreateClient("app");
            // Builds the notification URL for a version and a notification name, using the
            // teleconsultation and the app user's device.
            async Task<System.Text.Json.JsonElement> Get(string version, string notification) =>
                await ModelAsync(await app.GetAsync($"/api/{version}/apps/notifications.{notification}?teleconsultationId={teleconsultationId}&deviceId={deviceId}"));

            // Both API versions must build identical notifications from the same rows.
            foreach (var version in new[] { "v2", "v3" })
            {
                var cancel = await Get(version, "cancelTeleconsultation");
                var finish = await Get(version, "finishTeleconsultation");
                var canCheckIn = await Get(version, "patientCanCheckIn");
                var inWaitingRoom = await Get(version, "patientInWaitingRoom");
                var video = await Get(version, "videoCall");

                // The appointment id is the appointment's M1SysClKey 2511, not its Guid Pk.
                Assert.Equal(("Clinica Geral", 2511L), (cancel.GetProperty("specialtyName").GetString(), cancel.GetProperty("appointmentId").GetInt64()));
                // The doctor name is expected as the person's title and short name joined by a
                // space, as inserted in AddClinicalRecord.
                Assert.Equal(("Dr. Rui Matos", "Ana Teleconsulta", "Clinica Geral"), (finish.GetProperty("doctorName").GetString(), finish.GetProperty("patientName").GetString(), finish.GetProperty("specialtyName").GetString()));
                Assert.Equal((teleconsultationId, 2501), (canCheckIn.GetProperty("teleconsultationId").GetInt32(), canCheckIn.GetProperty("specialtyId").GetInt32()));
                // The waiting room notification is expected to carry a slot duration of 15.
                Assert.Equal(("Ana Teleconsulta", 15), (inWaitingRoom.GetProperty("patientName").GetString(), inWaitingRoom.GetProperty("slotDuration").GetInt32()));
                Assert.Equal(("Dr. Rui Matos", "Hospital 25", "room-25"), (video.GetProperty("doctorName").GetString(), video.GetProperty("organizationName").GetString(), video.GetProperty("videoCallRoomId").GetString()));
            }
        }

        [StandInFact]
        public async Task ANotificationOfAnUnknownDeviceIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, _) = await teleconsultations.RegisteredAppUserAsync();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            var app = fixture.CreateClient("app");

            // Device 259999 is not registered, so the call is expected to be rejected with 422.
            var device = await ModelAsync(await app.GetAsync($"/api/v3/apps/notifications.finishTeleconsultation?teleconsultationId={teleconsultationId}&deviceId=259999"), HttpStatusCode.UnprocessableEntity);

            // The rejected device id comes back as text in the first detail's invalidData.
            Assert.Equal("259999", device.GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
        }

        [StandInFact]
        public async Task TheNotificationsOfATeleconsultationWithoutAnAppointmentAreBuiltWithoutASpecialty()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, deviceId) = await teleconsultations.RegisteredAppUserAsync();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            var app = fixture.CreateClient("app");

            foreach (var version in new[] { "v2", "v3" })
                foreach (var notification in new[] { "cancelTeleconsultation", "finishTeleconsultation", "patientCanCheckIn", "patientInWaitingRoom" })
                {
                    var model = await ModelAsync(await app.GetAsync($"/api/{version}/apps/notifications.{notification}?teleconsultationId={teleconsultationId}&deviceId={deviceId}"));
                    Assert.Equal((teleconsultationId, "Sem especialidade"), (model.GetProperty("teleconsultationId").GetInt32(), model.GetProperty("specialtyName").GetString()));
                }
        }

        [StandInFact]
        public async Task APaymentIsSimulatedForTheTeleconsultationProcedureOfTheWaitingRoomsSpecialty()
        {
            using var connection = teleconsultations.Open();
            // Seeds once: procedure TC01 linked as the teleconsultation procedure of specialty
            // 2501, patient 2511 with process number 250011, and health system 2511 as her
            // preferred entity with a plan on it.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM M1LIST.SchedulingSpecialtyClinicalProcedureLink WHERE PkSpecialty = 2501)
BEGIN
    INSERT INTO CLI_ACTOS_CLINICOS (Pk, M1SysClKey, Codigo, Nome, Sys_deleted) VALUES ('25000000-0000-0000-0000-000000000811', 2511, 'TC01', 'Teleconsulta de Clinica Geral', 0);
    INSERT INTO M1LIST.SchedulingSpecialtyClinicalProcedureLink (PkSpecialty, PkTeleconsultationClinicalProcedure, M1SysDeleted) VALUES (2501, 2511, 0);
    SET IDENTITY_INSERT CLI_UTENTES ON;
    INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES ('25000000-0000-0000-0000-000000000111', 2511, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', 250011, 'Rita Seguro', '1985-03-02', 1, 0);
    SET IDENTITY_INSERT CLI_UTENTES OFF;
    SET IDENTITY_INSERT CT_SISTEMAS_SAUDE ON;
    INSERT INTO CT_SISTEMAS_SAUDE (Codigo, Sys_deleted, Descricao, Entidade_particular, Activo) VALUES (2511, 0, 'Seguro 25', 0, 1);
    SET IDENTITY_INSERT CT_SISTEMAS_SAUDE OFF;
    SET IDENTITY_INSERT CLI_SISTEMAS_SAUDE_UTENTES ON;
    INSERT INTO CLI_SISTEMAS_SAUDE_UTENTES (Pk, Pk_utente, Pk_sistema_saude, Entidade_preferencial, Sys_deleted, M1SysClKey) VALUES ('25000000-0000-0000-0000-000000000821', '25000000-0000-0000-0000-000000000111', 2511, 1, 0, 2511);
    SET IDENTITY_INSERT CLI_SISTEMAS_SAUDE_UTENTES OFF;
    INSERT INTO CLI_PLANOS_SAUDE (Pk, M1SysClKey, Nome, Sys_deleted) VALUES ('25000000-0000-0000-0000-000000000831', 2511, 'Plan 25', 0);
    INSERT INTO CLI_PLANOS_SAUDE_UTENTES (Pk, Pk_utente, Pk_plano_saude, Data_inicio, Sys_deleted, Pk_sistema_saude_utente) VALUES ('25000000-0000-0000-0000-000000000841', '25000000-0000-0000-0000-000000000111', '25000000-0000-0000-0000-000000000831', '2020-01-01', 0, 2511);
END");
            // The arguments match the key and process number of the patient seeded above.
            var appUserId = await teleconsultations.PairedAppUserAsync(2511, "250011");

            var payment = await ModelAsync(await fixture.CreateClient("scheduling.teleconsultation").PostAsync("/api/v3/scheduling/teleconsultations.payments.simulate", Json(new { appUserId, waitingRoomId = 2501 })));

            // Follows the payment to the claim behind it, to see which procedure, entity and
            // patient the simulation chose.
            var claim = connection.QuerySingle<(string Code, int Entity, int Patient)>(@"SELECT c.BillingClinicalProcedureCode, c.PkEntity, c.PkPatient FROM M1TELECONSULTATION.TeleconsultationPayment p
INNER JOIN M1TELECONSULTATION.TeleconsultationClaim c ON c.Pk = p.PkTeleconsultationClaim WHERE p.Pk = @id", new { id = payment.GetProperty("id").GetInt32() });
            // The procedure code comes from specialty 2501's link, and the entity is the patient's
            // preferred health system. Both the entity and the patient are 2511.
            Assert.Equal(("TC01", 2511, 2511), claim);
            // The simulated payment is expected to total zero.
            Assert.Equal(0m, payment.GetProperty("totalAmount").GetDecimal());
        }

        /// <summary>A for-now teleconsultation the app user makes from the app in waiting room 2501 on a new claim and payment
        /// (the user's earlier ones finished).</summary>
        private async Task<int> ForNowTeleconsultationAsync(System.Data.SqlClient.SqlConnection connection, int appUserId, int deviceId)
        {
            // The update covers every teleconsultation of the app user, not only those made here.
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 3 WHERE PkAppUser = @appUserId", new { appUserId });
            var api = fixture.CreateClient("scheduling.teleconsultation");
            // The simulated claim gives the claim id that the payment is created on.
            var claim = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.claims.simulate", Json(new { appUserId, waitingRoomId = 2501 })));
            var paymentId = (await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.payments.create", Json(new { appUserId, teleconsultationClaimId = claim.GetProperty("id").GetInt32() })))).GetProperty("id").GetInt32();
            // The app user's own client creates the teleconsultation. Channel 0, motive 2501 and
            // an empty country list are sent with the new payment and the device.
            var created = await ModelAsync(await teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation").PostAsync("/api/v1/mobile/scheduling/teleconsultations.create",
                Json(new { waitingRoomId = 2501, channel = 0, paymentId, creationMotivesIds = new[] { 2501 }, countries = new string[0], deviceId })));
            return created.GetProperty("id").GetInt32();
        }

        [StandInFact]
        public async Task ThePatientCreatesATeleconsultationForNowFromTheAppAndSeesItListed()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, deviceId) = await teleconsultations.RegisteredAppUserAsync();
            var id = await ForNowTeleconsultationAsync(connection, appUserId, deviceId);
            var listed = await ModelAsync(await teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation").GetAsync("/api/v1/mobile/scheduling/teleconsultations.list"));

            // The row must belong to the app user and carry a payment.
            Assert.Equal(appUserId, connection.QuerySingle<int>("SELECT PkAppUser FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @id AND PkTeleconsultationPayment IS NOT NULL", new { id }));
            // The listed entry must carry motive 2501 and the name of specialty 2501.
            Assert.Contains(listed.EnumerateArray(), x => x.GetProperty("id").GetInt32() == id && x.GetProperty("teleconsultationEventMotiveIds")[0].GetInt32() == 2501 && x.GetProperty("specialty").GetProperty("name").GetString() == "Clinica Geral");
        }

        [StandInFact]
        public async Task AnAppTeleconsultationOnAnUnknownPaymentOrDeviceIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, deviceId) = await teleconsultations.RegisteredAppUserAsync();
            // Moves the user's existing teleconsultations to state 3 before the create calls, as
            // ForNowTeleconsultationAsync does.
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 3 WHERE PkAppUser = @appUserId", new { appUserId });
            var app = teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation");
            // Every call through this local function is expected to be rejected with 422.
            async Task<System.Text.Json.JsonElement> Create(int paymentId, int device) => await ModelAsync(await app.PostAsync("/api/v1/mobile/scheduling/teleconsultations.create",
                Json(new { waitingRoomId = 2501, channel = 0, paymentId, creationMotivesIds = new[] { 2501 }, countries = new string[0], deviceId = device })), HttpStatusCode.UnprocessableEntity);

            // Unknown payment with a real device: the payment error is the first detail.
            var payment = await Create(259999, deviceId);
            // With both unknown, the device error is the second detail, so the payment error is
            // listed before it.
            var device = await Create(259999, 259999);

            Assert.Equal("Payment doesn't exist", payment.GetProperty("details")[0].GetProperty("description").GetString());
            Assert.Equal("Device doesn't exist", device.GetProperty("details")[1].GetProperty("description").GetString());
        }

        /// <summary>A hub client of the API (long polling through the test server) that keeps what it hears.</summary>
        private async Task<(HubConnection Hub, List<string> Heard)> HubAsync(string path, params (string Name, int Arguments)[] methods)
        {
            // The host's IServer is the in-memory TestServer. Its handler carries the hub's HTTP
            // requests, which is why long polling is used.
            var server = (TestServer)fixture.Services.GetRequiredService<IServer>();
            var heard = new List<string>();
            var hub = new HubConnectionBuilder()
                .WithUrl(new Uri(server.BaseAddress, path), HttpTransportType.LongPolling, options => options.HttpMessageHandlerFactory = _ => server.CreateHandler())
                .Build();
            // Each method is registered with the first Arguments types of (int, string): 0 means
            // none, 1 means int, and 2 means int then string. A message is recorded as its name
            // and arguments joined by spaces, so UpdateState with 7 and PAID becomes "UpdateState
            // 7 PAID". A method with no arguments leaves a trailing space. The lock is needed
            // because handlers run on other threads than the test.
            foreach (var (name, arguments) in methods)
                hub.On(name, new[] { typeof(int), typeof(string) }.Take(arguments).ToArray(), args => { lock (heard) heard.Add(name + " " + string.Join(" ", args)); return Task.CompletedTask; });
            // Handlers are registered before StartAsync so no message after the connection is
            // missed.
            await hub.StartAsync();
            return (hub, heard);
        }

        /// <summary>
        /// Polls up to 150 times at 200 ms, about 30 seconds, and stops as soon as the condition
        /// holds. A timeout does not fail here; the copy returned lets the caller's assertion
        /// report what was heard.
        /// </summary>
        private static async Task<List<string>> HeardAsync(List<string> heard, Func<List<string>, bool> enough)
        {
            for (var i = 0; i < 150; i++)
            {
                lock (heard)
                    if (enough(heard))
                        break;
                await Task.Delay(200);
            }
            lock (heard)
                return heard.ToList();
        }

        /// <summary>A teleconsultation with its clinical record and its (preauthorized) payment.</summary>
        private async Task<(int TeleconsultationId, int PaymentId)> PaidTeleconsultationAsync(System.Data.SqlClient.SqlConnection connection)
        {
            // The payment id is read from the teleconsultation row made by the helper.
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, await teleconsultations.PairedAppUserAsync());
            AddClinicalRecord(connection, teleconsultationId);
            return (teleconsultationId, connection.QuerySingle<int>("SELECT PkTeleconsultationPayment FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @teleconsultationId", new { teleconsultationId }));
        }

        [OutsideServicesFact]
        public async Task TheWaitingTimesHubTellsItsClientWhenTheDoctorTakesAndFinishesTheTeleconsultation()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, deviceId) = await teleconsultations.RegisteredAppUserAsync();
            var teleconsultationId = await ForNowTeleconsultationAsync(connection, appUserId, deviceId);
            // UpdateTime and StateUpdate take an id and a text, and the other three take only an
            // id.
            var (hub, heard) = await HubAsync("teleconsultationWaitingTimeHub", ("UpdateTime", 2), ("AboutToBegin", 1), ("Cancel", 1), ("Finish", 1), ("StateUpdate", 2));
            // await using disposes the hub connection when the test ends, whether it passes or
            // not.
            await using var _ = hub;
            await hub.InvokeAsync("Connect", teleconsultationId);
            // Waits for the first message before the doctor acts, so waiting[0] is the one sent
            // right after Connect.
            var waiting = await HeardAsync(heard, x => x.Count > 0);
            var api = fixture.CreateClient("scheduling.teleconsultation");

            // Asks for the next patient of waiting room 2501 for person 2501, which is expected to
            // take the teleconsultation just created.
            await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.waitingRooms.getNextPatient?waitingRoomId=2501&personId=2501"));
            await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.finish", Json(new { teleconsultationId })));

            var told = await HeardAsync(heard, x => x.Contains($"Finish {teleconsultationId}"));
            // UpdateTime carries a second argument after the id, so only the prefix is checked.
            Assert.StartsWith($"UpdateTime {teleconsultationId} ", waiting[0]);
            Assert.Contains($"Finish {teleconsultationId}", told);
        }

        [OutsideServicesFact]
        public async Task ThePaymentsHubTellsItsClientThePaymentsStateOnConnectAndOnTheGatewaysCallback()
        {
            using var connection = teleconsultations.Open();
            var (_, paymentId) = await PaidTeleconsultationAsync(connection);
            var (hub, heard) = await HubAsync("teleconsultationPaymentsHub", ("UpdateState", 2));
            await using var _ = hub;

            await hub.InvokeAsync("Connect", paymentId);
            // The first message, heard before the callback, gives the state on connect.
            var connected = await HeardAsync(heard, x => x.Count > 0);
            await ModelAsync(await fixture.CreateClient("scheduling.teleconsultation")
                .PostAsync($"/api/v3/scheduling/teleconsultations.payments.callback?providerId=P25&paymentId={paymentId}&paymentBrand=MBWAY&status=OK&clientId=250001&clientName=Ana", null));

            Assert.Equal($"UpdateState {paymentId} PREAUTHORIZED", connected[0]);
            // The callback confirms the preauthorized payment; one of no amount (the claim's patient share) stays unpaid.
            Assert.Contains($"UpdateState {paymentId} UNPAID", await HeardAsync(heard, x => x.Contains($"UpdateState {paymentId} UNPAID")));
        }

        [OutsideServicesFact]
        public async Task APaymentCallbackMessagePutOnTheQueueIsProcessedByItsWorker()
        {
            using var connection = teleconsultations.Open();
            var (_, paymentId) = await PaidTeleconsultationAsync(connection);
            var (hub, heard) = await HubAsync("teleconsultationPaymentsHub", ("UpdateState", 2));
            await using var _ = hub;
            await hub.InvokeAsync("Connect", paymentId);
            // Told at once and once more by the worker, from the message the connection published.
            await HeardAsync(heard, x => x.Count == 2);
            // Changes the payment state in the database directly, to the state the hub is then
            // expected to report as PAYMENT_ERROR.
            connection.Execute("UPDATE M1TELECONSULTATION.TeleconsultationPayment SET PkPaymentState = 2 WHERE Pk = @paymentId", new { paymentId });

            // Local credentials against a local queue endpoint. AuthenticationRegion is set
            // because a custom ServiceURL gives the client no region to sign requests with.
            using var sqs = new Amazon.SQS.AmazonSQSClient(new Amazon.Runtime.BasicAWSCredentials("local", "local"), new Amazon.SQS.AmazonSQSConfig { ServiceURL = "http://127.0.0.1:5010", AuthenticationRegion = "us-east-1" });
            // The queue name comes from an environment variable, which must be set for this test.
            var queueUrl = (await sqs.GetQueueUrlAsync(Environment.GetEnvironmentVariable("SELDEZO_PAYMENT_CALLBACK_QUEUE"))).QueueUrl;
            // The message body names only the payment id, as JSON.
            await sqs.SendMessageAsync(queueUrl, "{\"PaymentId\":" + paymentId + "}");

            Assert.Contains($"UpdateState {paymentId} PAYMENT_ERROR", await HeardAsync(heard, x => x.Contains($"UpdateState {paymentId} PAYMENT_ERROR")));
            var left = await sqs.GetQueueAttributesAsync(queueUrl, new List<string> { "ApproximateNumberOfMessages", "ApproximateNumberOfMessagesNotVisible" });
            // Zero visible and zero in-flight messages means the worker took and deleted the
            // message.
            Assert.Equal((0, 0), (left.ApproximateNumberOfMessages, left.ApproximateNumberOfMessagesNotVisible));
        }

        [StandInFact]
        public async Task ACompletedSurveyOfTheTeleconsultationsPatientIsToldToItsEventsHubAndAnUnknownPatientIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, await teleconsultations.PairedAppUserAsync());
            // SurveyCompleted takes no arguments, so it is recorded as its name with a trailing
            // space.
            var (hub, heard) = await HubAsync("teleconsultationEventsHub", ("SurveyCompleted", 0));
            await using var _ = hub;
            await hub.InvokeAsync("Connect", teleconsultationId);
            // This client is created without a scope name.
            var api = fixture.CreateClient();

            await ModelAsync(await api.GetAsync($"/api/v3/scheduling/teleconsultations.setSurveyCompleted?teleconsultationId={teleconsultationId}&patientPk=25000000-0000-0000-0000-000000000101"));
            // This patientPk names no patient, so the second call is rejected with 422.
            var unknown = await ModelAsync(await api.GetAsync($"/api/v3/scheduling/teleconsultations.setSurveyCompleted?teleconsultationId={teleconsultationId}&patientPk=25000000-0000-0000-0000-000000009999"), HttpStatusCode.UnprocessableEntity);

            // Exactly one message is expected, recorded as the name and a trailing space.
            Assert.Equal(new[] { "SurveyCompleted " }, await HeardAsync(heard, x => x.Count > 0));
            Assert.Equal("Patient doesn't exist", unknown.GetProperty("details")[0].GetProperty("description").GetString());
        }

        [StandInFact]
        public async Task TheLanguageTheUserSetsForAnInpatientAreaIsTheSelectedOneAndAnUnknownLanguageIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            // Seeds once: inpatient area 2511, two languages 2511 and 2512, and person 2501's link
            // to the area with language 2511.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM CLI_AREAS_INTERNAMENTO WHERE M1SysClKey = 2511)
BEGIN
    SET IDENTITY_INSERT CLI_AREAS_INTERNAMENTO ON;
    INSERT INTO CLI_AREAS_INTERNAMENTO (Pk, M1SysClKey, Nome, Activa, Sys_deleted) VALUES ('25000000-0000-0000-0000-000000000911', 2511, 'Piso 25', 1, 0);
    SET IDENTITY_INSERT CLI_AREAS_INTERNAMENTO OFF;
    SET IDENTITY_INSERT SYS_LINGUAGENS ON;
    INSERT INTO SYS_LINGUAGENS (Pk, Codigo, Descricao, Activa) VALUES (2511, 'pt-PT', 'Portugues', 1), (2512, 'en-GB', 'English', 1);
    SET IDENTITY_INSERT SYS_LINGUAGENS OFF;
    INSERT INTO M1ORGANIZATION.InpatientWardPersonLink (PkInpatientArea, PkPerson, PkLanguage, M1SysDeleted) VALUES (2511, 2501, 2511, 0);
END");
            var app = fixture.CreateClient("app.inpatient");

            // Changes the area's language from 2511 to 2512 for the app.inpatient client.
            await ModelAsync(await app.PostAsync("/api/v3/apps/appsManagement.inpatient.setLanguage", Json(new { inpatientAreaId = 2511, languageId = 2512 })));
            var selected = await ModelAsync(await app.GetAsync("/api/v3/apps/appsManagement.inpatient.getSelectedLanguage?inpatientAreaId=2511"));
            // Language 2599 is not seeded, so it is rejected and reported in invalidData as
            // "2599".
            var unknown = await ModelAsync(await app.PostAsync("/api/v3/apps/appsManagement.inpatient.setLanguage", Json(new { inpatientAreaId = 2511, languageId = 2599 })), HttpStatusCode.UnprocessableEntity);

            Assert.Equal((2512, "en-GB"), (selected.GetProperty("id").GetInt32(), selected.GetProperty("code").GetString()));
            Assert.Equal("2599", unknown.GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
        }

        [StandInFact]
        public async Task AnEventOfTheCallIsRecordedOnTheTeleconsultation()
        {
            using var connection = teleconsultations.Open();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, await teleconsultations.PairedAppUserAsync());

            // Sends event type 1 for a person identified by id 250001 of identifier type 2.
            await ModelAsync(await fixture.CreateClient("scheduling.teleconsultation").PostAsync("/api/v3/scheduling/teleconsultations.generateEvent",
                Json(new { teleconsultationId, teleconsultationEventType = 1, personIdentifier = new { id = "250001", idType = 2 }, personName = "Dr. Rui Matos" })));

            // Exactly one event row of type 1 on this teleconsultation.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.TeleconsultationEvent WHERE PkTeleconsultation = @teleconsultationId AND PkEventType = 1", new { teleconsultationId }));
        }

        [StandInFact]
        public async Task ARelativesAppUserIsAddedToTheVideoCallAndListedAndAnUnknownOneIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, _) = await teleconsultations.RegisteredAppUserAsync();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            var api = fixture.CreateClient("scheduling.teleconsultation");

            // The person with id 250001 is accepted; 259999 on the next line is rejected.
            await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.addPersonToCall", Json(new { teleconsultationId, personIdentifier = new { id = "250001", idType = 2 }, personName = "Ana" })));
            var unknown = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.addPersonToCall", Json(new { teleconsultationId, personIdentifier = new { id = "259999", idType = 2 }, personName = "Rui" })), HttpStatusCode.UnprocessableEntity);

            foreach (var version in new[] { "v2", "v3" })
            {
                var participants = await ModelAsync(await api.GetAsync($"/api/{version}/scheduling/teleconsultations.video.getParticipants?teleconsultationId={teleconsultationId}"));
                // Single proves the rejected person was not added, on both API versions.
                Assert.Equal("250001", participants.EnumerateArray().Single().GetProperty("twilioIdentifier").GetString());
            }
            Assert.Equal("259999", unknown.GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
        }

        [StandInFact]
        public async Task TheAppRegistersTheCallRingingInAConsultationAndOutOfOneItIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, deviceId) = await teleconsultations.RegisteredAppUserAsync();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            var app = teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation");
            Task<System.Net.Http.HttpResponseMessage> Ringing() => app.PostAsync("/api/v1/mobile/scheduling/teleconsultations.registerPatientRingingCall", Json(new { teleconsultationId, deviceId }));

            // The new teleconsultation's starting state is rejected for a ringing call.
            var waiting = await ModelAsync(await Ringing(), HttpStatusCode.UnprocessableEntity);
            // In state 2 the same call is accepted.
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 2 WHERE Pk = @teleconsultationId", new { teleconsultationId });
            await ModelAsync(await Ringing());

            Assert.Equal("Teleconsultation is in an invalid state", waiting.GetProperty("details")[0].GetProperty("description").GetString());
            // Only the accepted call left an event row for the device.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.TeleconsultationEvent WHERE PkTeleconsultation = @teleconsultationId AND PkDevice = @deviceId", new { teleconsultationId, deviceId }));
        }

        [StandInFact]
        public async Task ThePatientOfAnAppointmentIsPutInThePlacesWaitingRoom()
        {
            using var connection = teleconsultations.Open();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, await teleconsultations.PairedAppUserAsync());
            AddClinicalRecord(connection, teleconsultationId);

            // Inserts patient 2501 for appointment 2511 into the waiting room of schedule owner
            // 601 with no forced order.
            await ModelAsync(await fixture.CreateClient("scheduling.waitingRoom").PostAsync("/api/v3/scheduling/waitingRooms.insertPatient",
                Json(new { patientId = 2501, appointmentId = 2511, schedulePk = "25000000-0000-0000-0000-000000000601", scheduleType = 2, forcedOrder = 0 })));

            // The appointment is matched by its Guid Pk, not by its 2511 key, together with the
            // place.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM ORG_SALAS_ESPERA WHERE Pk_marcacao = '25000000-0000-0000-0000-000000000711' AND Pk_local = '25000000-0000-0000-0000-000000000601'"));
        }

        /// <summary>
        /// Patient 2521 (process number 250021) with her main mobile contact, and the app's call for a pairing code for her
        /// from a new device with the mobile number given.
        /// </summary>
        private async Task<System.Net.Http.HttpResponseMessage> GeneratePairingCodeAsync(System.Data.SqlClient.SqlConnection connection, string mobileNumber)
        {
            // The patient row, her main mobile contact and definition 65816 are each inserted only
            // when absent, so repeated calls change nothing. The stored contact is
            // "+351912345621".
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM CLI_UTENTES WHERE M1SysClKey = 2521)
BEGIN
    SET IDENTITY_INSERT CLI_UTENTES ON;
    INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES ('25000000-0000-0000-0000-000000000121', 2521, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', 250021, 'Rita Emparelhada', '1985-02-03', 1, 0);
    SET IDENTITY_INSERT CLI_UTENTES OFF;
END
INSERT INTO M1PATIENT.ContactInformation (M1SysDeleted, PkPatient, PkPersonContactType, IsMainContact, ContactInformation)
SELECT 0, 2521, 1, 1, '+351912345621' WHERE NOT EXISTS (SELECT 1 FROM M1PATIENT.ContactInformation WHERE PkPatient = 2521);
INSERT INTO M1ORGANIZATION.DefinitionValue (M1SysDeleted, PkDefinition, Value) SELECT 0, 65816, '50' WHERE NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.DefinitionValue WHERE PkDefinition = 65816);");
            // The country code and the number are sent apart. The mismatch test shows them
            // reported joined, as "+351" plus the number.
            return await fixture.CreateClient("mobile.app").PostAsync("/api/v1/mobile/apps/appUsers.generatePairingCode", Json(new
            {
                patientIdentifier = "250021", identifierType = 2, patientMobileCountryCallingCode = "+351", patientMobileNumber = mobileNumber, deviceType = 2,
                applicationBundleId = "pt.seldezo.app25", deviceName = "phone2521", notificationSystemIdentifier = "fcm-2521", pushKitNotificationSystemIdentifier = "pushkit-2521"
            }));
        }

        /// <summary>
        /// A patient of its own (process number 250000 + the last digits of its id), its app user made through the DS API
        /// and a device that app user registered, not yet paired with the patient.
        /// </summary>
        private async Task<(int AppUserId, int DeviceId)> UnpairedAppUserAsync(System.Data.SqlClient.SqlConnection connection, int patientId)
        {
            // Process number 250000 plus the id's last two digits: 2522 gives 250022 and 2523
            // gives 250023.
            var processNumber = (250000 + patientId % 100).ToString();
            // NEWID gives the patient a fresh Guid Pk. M1SysClKey takes the given id, so the guard
            // finds her on reruns.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM CLI_UTENTES WHERE M1SysClKey = @patientId)
BEGIN
    SET IDENTITY_INSERT CLI_UTENTES ON;
    INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES (NEWID(), @patientId, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', @processNumber, 'Sara Pareada', '1990-04-05', 1, 0);
    SET IDENTITY_INSERT CLI_UTENTES OFF;
END", new { patientId, processNumber });
            var appUserId = await teleconsultations.AppUserAsync(processNumber);
            // The device is registered through the app user's own client, with a name and
            // notification id built from the patient id.
            var registered = await ModelAsync(await teleconsultations.AppUserClient(appUserId, "mobile.app").PostAsync("/api/v1/mobile/apps/appUsers.register",
                Json(new { deviceName = "phone" + patientId, notificationSystemIdentifier = "fcm-" + patientId, applicationBundleId = "pt.seldezo.app25" })));
            return (appUserId, registered.GetProperty("deviceId").GetInt32());
        }

        [StandInFact]
        public async Task TheV2PairOfAnAppUsersDeviceMakesThePatientItsAssociatedPatient()
        {
            using var connection = teleconsultations.Open();
            // Patient 2522 is used only by this test, so her pairing cannot clash with another
            // test's.
            var (appUserId, deviceId) = await UnpairedAppUserAsync(connection, 2522);
            var app = fixture.CreateClient("app");

            // The v2 pair names the patient by her numeric id.
            await ModelAsync(await app.PostAsync("/api/v2/apps/appUsers.pairPatient", Json(new { patientId = 2522, appUserId, deviceId })));

            var patient = await ModelAsync(await app.GetAsync("/api/v3/apps/appUsers.findAssociatedPatient?appUserId=" + appUserId));
            Assert.Equal((2522, "Sara Pareada"), (patient.GetProperty("id").GetInt32(), patient.GetProperty("name").GetString()));
        }

        [StandInFact]
        public async Task TheV3PairTakesOnlyThePatientTheAppUsersIdentifierNames()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, deviceId) = await UnpairedAppUserAsync(connection, 2523);
            var app = fixture.CreateClient("app");

            // Entity "2501" is another patient, not the one the app user's identifier names, so it
            // is rejected with 422, the same code as UnprocessableEntity.
            var other = await ModelAsync(await app.PostAsync("/api/v3/apps/appUsers.pair", Json(new { entityId = "2501", appUserId, deviceId })), (HttpStatusCode)422);
            await ModelAsync(await app.PostAsync("/api/v3/apps/appUsers.pair", Json(new { entityId = "2523", appUserId, deviceId })));

            var patient = await ModelAsync(await app.GetAsync("/api/v3/apps/appUsers.findAssociatedPatient?appUserId=" + appUserId));
            Assert.Equal(("Entity doesn't exist", "2501"), (other.GetProperty("details")[0].GetProperty("description").GetString(), other.GetProperty("details")[0].GetProperty("invalidData")[0].GetString()));
            Assert.Equal(2523, patient.GetProperty("id").GetInt32());
        }

        [StandInFact]
        public async Task ThePatientAskingForAPairingCodeIsPairedWithTheAppUserOfItsDeviceAndIsItsAssociatedPatient()
        {
            using var connection = teleconsultations.Open();
            await ModelAsync(await GeneratePairingCodeAsync(connection, "912345621"));
            // The pairing code call made the app user and linked the device. Ordering by link Pk
            // descending takes the newest link, since every run adds another.
            var (appUserId, deviceId) = connection.QueryFirst<(int, int)>(@"SELECT u.Pk, l.PkDevice FROM M1TELECONSULTATION.AppUser u
JOIN M1TELECONSULTATION.AppUserDeviceLink l ON l.PkAppUser = u.Pk JOIN M1TELECONSULTATION.Device d ON d.Pk = l.PkDevice WHERE u.AppUserIdentifier = '250021' AND d.NotificationSystemId = 'fcm-2521' ORDER BY l.Pk DESC");

            // Only the device is sent; the patient comes from the pairing code made earlier for
            // that device.
            var paired = await ModelAsync(await teleconsultations.AppUserClient(appUserId, "mobile.app").PostAsync("/api/v1/mobile/apps/appUsers.pairPatientWithPairingCode", Json(new { deviceId })));

            var patient = await ModelAsync(await fixture.CreateClient("app").GetAsync("/api/v3/apps/appUsers.findAssociatedPatient?appUserId=" + appUserId));
            Assert.Equal("Rita Emparelhada", paired.GetProperty("patientName").GetString());
            Assert.Equal((2521, "Rita Emparelhada"), (patient.GetProperty("id").GetInt32(), patient.GetProperty("name").GetString()));
        }

        [StandInFact]
        public async Task APairingCodeAskedWithAMobileNumberThatIsNotThePatientsIsAHandledError()
        {
            using var connection = teleconsultations.Open();

            // The number differs from the stored main contact, so no pairing code is made.
            var mismatch = await ModelAsync(await GeneratePairingCodeAsync(connection, "912345699"), (HttpStatusCode)422);

            Assert.Equal(("Patient contact mismatch", "+351912345699"), (mismatch.GetProperty("details")[0].GetProperty("description").GetString(), mismatch.GetProperty("details")[0].GetProperty("invalidData")[0].GetString()));
        }

        [StandInFact]
        public async Task AScheduledTeleconsultationIsRescheduledToAVacancyOfTheAgenda()
        {
            // A scheduled teleconsultation on its own appointment (2521) in the place's agenda, its patient not yet arrived.
            using var connection = teleconsultations.Open();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, await teleconsultations.PairedAppUserAsync());
            // Appointment 2521 sits in the agenda of schedule owner 601 with presence state 1. The
            // teleconsultation is set to type 1 and gets a link to that appointment without a
            // SOAP.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = 2521)
    INSERT INTO ORG_MARCACOES_AGENDA (Pk, Sys_deleted, M1SysClKey, Pk_utente, Pk_agenda, Pk_estado_presenca_utente, Inicio, Fim) VALUES ('25000000-0000-0000-0000-000000000751', 0, 2521, '25000000-0000-0000-0000-000000000101', '25000000-0000-0000-0000-000000000601', 1, '2027-01-04 09:00', '2027-01-04 09:15');
UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationType = 1 WHERE Pk = @teleconsultationId;
INSERT INTO M1PATIENT.Teleconsultation (PkTeleconsultation, M1SysDeleted, PkAppointment, M1SysInsertDate) VALUES (@teleconsultationId, 0, 2521, @now);",
                new { teleconsultationId, now = DateTime.Now });

            // The vacancy names the same schedule owner, with a new start and an end 15 minutes
            // later.
            var rescheduled = await ModelAsync(await fixture.CreateClient("scheduling.teleconsultation").PostAsync("/api/v3/scheduling/teleconsultations.reschedule",
                Json(new { teleconsultationId, vacancy = new { scheduleOwners = new[] { "25000000-0000-0000-0000-000000000601" }, startDateTime = "2027-01-05T07:40:00", endDateTime = "2027-01-05T07:55:00" } })));

            // Rescheduling keeps both the teleconsultation id and appointment 2521.
            Assert.Equal((teleconsultationId, 2521), (rescheduled.GetProperty("id").GetInt32(), rescheduled.GetProperty("appointmentId").GetInt32()));
            // The appointment row itself is moved to the vacancy's start.
            Assert.Equal(new DateTime(2027, 1, 5, 7, 40, 0), connection.QuerySingle<DateTime>("SELECT Inicio FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = 2521"));
        }
    }
}
