/*
 * Exercises the V2 and V3 teleconsultation endpoints, the M1 create endpoint, the recurring
 * check-in job and two SignalR hubs against the hosted API and its SQL Server database. Each test
 * opens a connection through Open, which seeds doctor 4201's rows once. Most tests then build a
 * for-now teleconsultation through the API in a fixed order (device, claim, payment, createForNow)
 * and, where needed, add a clinical record or force a state straight into the table with Dapper.
 * Responses are unwrapped by ModelAsync, with handled errors expected as 422 and read from their
 * details. Seeds are guarded by existence checks or keyed on counts of earlier rows, so the tests
 * can rerun on one database.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using API.RecurringJobs;
using Dapper;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Infrastructure.Hangfire;
using Xunit;
using static SeldeZo.API.Tests.TeleconsultationTests;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The V2 and V3 teleconsultation jobs the other tests leave out: the doctor's and the patient's steps, the clinical
    /// record's photo and payment state, notifications, video tokens, call events, scheduled check-ins, triages, claims,
    /// payments, files and waiting rooms, on the rows of <see cref="TeleconsultationTests"/> (organization, patient, app and
    /// waiting room 2501) and rows of their own (ids 4201 on).
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class TeleconsultationJobsTests
    {
        /// <summary>
        /// The collection's shared host. Every HTTP client, the service provider and the test
        /// server come from it, so rows written by one test stay visible to the others in the
        /// collection.
        /// </summary>
        private readonly ApiHostFixture fixture;
        /// <summary>
        /// Built on the same fixture and used for its connection, its paired app users and its
        /// app-user clients. That keeps both classes on the same seeded organization, patient and
        /// waiting room 2501.
        /// </summary>
        private readonly TeleconsultationTests teleconsultations;

        /// <summary>
        /// xUnit passes in the collection fixture. The helper class is created here rather than
        /// injected, because it needs nothing but that fixture.
        /// </summary>
        public TeleconsultationJobsTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
            teleconsultations = new TeleconsultationTests(fixture);
        }

        /// <summary>
        /// Doctor 4201 (Dr. Luis Vaz, with a photo) and his user, a leave (4201) and a cancel (4202) reason, the patient's
        /// billing data, waiting room 4201 of doctor 4201 in specialty 4201 with its teleconsultation procedure (TC42) and its place's
        /// agenda (4201, organization 2501) open all day, and patient
        /// 4201 (process number 420001) with her preferred health system (beneficiary 420001) and plan.
        /// </summary>
        private SqlConnection Open()
        {
            // The helper class's rows are opened and seeded first, because the inserts below point
            // at its organization, installation and person type by their fixed Pks.
            var connection = teleconsultations.Open();
            // The whole block sits behind one check on person 4201, so it runs once per database
            // and every later call skips it. A change to any other row in the block reaches an
            // already seeded database only after person 4201 is gone. IDENTITY_INSERT is switched
            // on and off around each table, because SQL Server allows it on only one table at a
            // time in a session. The seven agenda rows cover weekdays 0 to 6 from 00:00 to
            // 23:59:59, so a vacancy can be asked for at any hour. The billing row has its own
            // guard, and its tax number is what payments.check returns.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM ORG_PESSOAS WHERE M1SysClKey = 4201)
BEGIN
    SET IDENTITY_INSERT ORG_PESSOAS ON;
    INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa, Titulo, Nome, Nome_abreviado, Fotografia) VALUES ('42000000-0000-0000-0000-000000000301', 0, 4201, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', '25000000-0000-0000-0000-0000000000cc', 1, 'Dr.', 'Luis Vaz', 'Luis Vaz', 0xFFD8FFE0);
    SET IDENTITY_INSERT ORG_PESSOAS OFF;
    INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Sys_deleted) VALUES ('42000000-0000-0000-0000-000000000201', '42000000-0000-0000-0000-000000000301', '25000000-0000-0000-0000-000000000001', '25000000-0000-0000-0000-0000000000aa', 0);
    SET IDENTITY_INSERT M1TELECONSULTATION.TeleconsultationStateMotive ON;
    INSERT INTO M1TELECONSULTATION.TeleconsultationStateMotive (Pk, M1SysDeleted, PkTeleconsultationStateMotiveCategory, Name, Code, PkCommunicationStep) VALUES (4201, 0, 2, 'Sem rede', 'SEM_REDE', NULL), (4202, 0, 3, 'Melhorou', 'MELHOROU', 4);
    SET IDENTITY_INSERT M1TELECONSULTATION.TeleconsultationStateMotive OFF;
    SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom ON;
    INSERT INTO M1TELECONSULTATION.WaitingRoom (Pk, M1SysDeleted, Name, Code, PatientCount, PersonCount, PkPlace, SlotDuration, MinimumWaitingTime, MaximumContactAttempts) VALUES (4201, 0, 'Sala 42', '4201', 0, 0, '42000000-0000-0000-0000-000000000601', 20, 5, 3);
    SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom OFF;
    SET IDENTITY_INSERT ORG_LOCAIS_ORGANIZACAO ON;
    INSERT INTO ORG_LOCAIS_ORGANIZACAO (Pk, Sys_deleted, M1SysClKey, Pk_organizacao, Bloco_operatorio) VALUES ('42000000-0000-0000-0000-000000000601', 0, 4201, '25000000-0000-0000-0000-000000000001', 0);
    SET IDENTITY_INSERT ORG_LOCAIS_ORGANIZACAO OFF;
    INSERT INTO M1SYSTEM.ViewScheduleOwners (Pk, Agenda, Pk_tipo, Pk_organizacao) VALUES ('42000000-0000-0000-0000-000000000601', 'Agenda 42', 2, '25000000-0000-0000-0000-000000000001');
    INSERT INTO ORG_DEFINICOES_AGENDA (Pk, M1SysClKey, Pk_agenda, Dia_semana, Hora_inicio, Hora_fim, Duracao, Descricao, Pk_especialidade, Sys_deleted)
    SELECT NEWID(), 4201, '42000000-0000-0000-0000-000000000601', d.Day, '00:00', '23:59:59', 15, 'Teleconsulta', 4201, 0
    FROM (SELECT 0 AS Day UNION SELECT 1 UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6) d;
    INSERT INTO STD_ESPECIALIDADES (Pk, Nome, Sys_deleted, M1SysClKey) VALUES ('42000000-0000-0000-0000-000000000401', 'Pneumologia', 0, 4201);
    INSERT INTO M1TELECONSULTATION.WaitingRoomSpecialtyLink (M1SysDeleted, PkWaitingRoom, PkSpecialty, CustomSpecialtyName) VALUES (0, 4201, 4201, 'Pneumologia');
    INSERT INTO M1TELECONSULTATION.PersonWaitingRoomLink (M1SysDeleted, PkPerson, PkWaitingRoom) VALUES (0, 4201, 4201);
    INSERT INTO M1TELECONSULTATION.WaitingRoomTeleconsultationTypeLink (M1SysDeleted, PkWaitingRoom, PkTeleconsultationType) VALUES (0, 4201, 0), (0, 4201, 1);
    INSERT INTO CLI_ACTOS_CLINICOS (Pk, M1SysClKey, Codigo, Nome, Sys_deleted) VALUES ('42000000-0000-0000-0000-000000000811', 4201, 'TC42', 'Teleconsulta de Pneumologia', 0);
    INSERT INTO M1LIST.SchedulingSpecialtyClinicalProcedureLink (PkSpecialty, PkTeleconsultationClinicalProcedure, M1SysDeleted) VALUES (4201, 4201, 0);
    SET IDENTITY_INSERT CLI_UTENTES ON;
    INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES ('42000000-0000-0000-0000-000000000101', 4201, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', 420001, 'Rui Segurado', '1975-04-02', 0, 0);
    SET IDENTITY_INSERT CLI_UTENTES OFF;
    SET IDENTITY_INSERT CT_SISTEMAS_SAUDE ON;
    INSERT INTO CT_SISTEMAS_SAUDE (Codigo, Sys_deleted, Descricao, Entidade_particular, Activo) VALUES (4201, 0, 'Seguro 42', 0, 1);
    SET IDENTITY_INSERT CT_SISTEMAS_SAUDE OFF;
    SET IDENTITY_INSERT CLI_SISTEMAS_SAUDE_UTENTES ON;
    INSERT INTO CLI_SISTEMAS_SAUDE_UTENTES (Pk, Pk_utente, Pk_sistema_saude, Entidade_preferencial, Num_beneficiario, Sys_deleted, M1SysClKey) VALUES ('42000000-0000-0000-0000-000000000821', '42000000-0000-0000-0000-000000000101', 4201, 1, '420001', 0, 4201);
    SET IDENTITY_INSERT CLI_SISTEMAS_SAUDE_UTENTES OFF;
    INSERT INTO CLI_PLANOS_SAUDE (Pk, M1SysClKey, Nome, Sys_deleted) VALUES ('42000000-0000-0000-0000-000000000831', 4201, 'Plano 42', 0);
    INSERT INTO CLI_PLANOS_SAUDE_UTENTES (Pk, Pk_utente, Pk_plano_saude, Data_inicio, Sys_deleted, Pk_sistema_saude_utente) VALUES ('42000000-0000-0000-0000-000000000841', '42000000-0000-0000-0000-000000000101', '42000000-0000-0000-0000-000000000831', '2020-01-01', 0, 4201);
END
IF NOT EXISTS (SELECT 1 FROM M1PATIENT.PatientBillingInfo WHERE PkPatient = '25000000-0000-0000-0000-000000000101')
    INSERT INTO M1PATIENT.PatientBillingInfo (PkPatient, TaxPayerNationalIdentifier, IsTaxPayerNationalIdentifierLocked, M1SysDeleted) VALUES ('25000000-0000-0000-0000-000000000101', '123456789', 0, 0);");
            // Ownership passes to the caller; every test disposes it with using var.
            return connection;
        }

        /// <summary>
        /// The teleconsultation's clinical record: appointment <paramref name="appointmentId"/> (4211 on) of the patient in the
        /// place's agenda, its encounter and clinical episode, and the SOAP of doctor 4201.
        /// </summary>
        private static void ClinicalRecord(SqlConnection connection, int teleconsultationId, int appointmentId)
        {
            // The appointment, encounter, participant and episode rows are inserted only on the
            // first call for an appointment id. The M1PATIENT.Teleconsultation link is deleted and
            // inserted on every call, so reusing an id such as 4213 or 4214 rebinds the
            // appointment to the newest teleconsultation. The Guids come from the id: 4211
            // formatted D12 is 000000004211, which gives appointment
            // 42000000-0000-0000-0000-000000004211 and encounter
            // 42000000-0000-0001-0000-000000004211, the ids the payment-state test queries. The
            // participant row links doctor 4201's user to the encounter, and presence state 1 is
            // what the schedule endpoint refuses as not arrived.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = @appointmentId)
BEGIN
    INSERT INTO ORG_MARCACOES_AGENDA (Pk, Sys_deleted, M1SysClKey, Pk_organizacao, Pk_utente, Pk_agenda, Pk_estado_presenca_utente, Inicio, Fim) VALUES (@appointment, 0, @appointmentId, '25000000-0000-0000-0000-000000000001', '25000000-0000-0000-0000-000000000101', '25000000-0000-0000-0000-000000000601', 1, '2027-02-01 09:00', '2027-02-01 09:15');
    INSERT INTO CLI_CONTACTOS_UTENTES (Pk, Data, Pk_marcacao, Pk_Utente, Tipo_contacto, Estado_contacto, Sys_deleted, Pk_especialidade) VALUES (@encounter, '2027-02-01 09:00', @appointment, '25000000-0000-0000-0000-000000000101', 1, 1, 0, 2501);
    INSERT INTO CLI_INTERVINIENTES_CONTACTOS_UTENTES (Pk, Pk_utilizador, Pk_contacto, Pk_utente, M1SysClKey, Sys_deleted) VALUES (NEWID(), '42000000-0000-0000-0000-000000000201', @encounter, '25000000-0000-0000-0000-000000000101', @appointmentId, 0);
    INSERT INTO M1PATIENT.ClinicalEpisode (Pk, M1SysDeleted, PkPatient, PkAppointment, StartDate, PkOrganization) VALUES (@encounter, 0, 2501, @appointmentId, '2027-02-01 09:00', 2501);
END
DELETE FROM M1PATIENT.Teleconsultation WHERE PkAppointment = @appointmentId;
INSERT INTO M1PATIENT.Teleconsultation (PkTeleconsultation, M1SysDeleted, PkAppointment, PkSOAP, M1SysInsertDate) VALUES (@teleconsultationId, 0, @appointmentId, @appointmentId, @now);",
                new { appointmentId, appointment = Guid.Parse($"42000000-0000-0000-0000-{appointmentId:D12}"), encounter = Guid.Parse($"42000000-0000-0001-0000-{appointmentId:D12}"), teleconsultationId, now = DateTime.Now });
        }

        /// <summary>A for-now teleconsultation the V3 API makes for the app user in waiting room 2501 on a new claim and
        /// payment (the user's earlier ones finished).</summary>
        private async Task<(int Id, int PaymentId)> ForNowAsync(SqlConnection connection, int appUserId, int waitingRoomId = 2501)
        {
            // Every teleconsultation of the app user is first moved to state 3, the state the V2
            // test reads after finish. Earlier rows from this or other tests therefore end up
            // finished before a new claim, payment and teleconsultation are made.
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 3 WHERE PkAppUser = @appUserId", new { appUserId });
            // The device is registered before creation; its id is not needed here.
            await DeviceAsync(appUserId);
            // The client name matches the one Api() uses; both reach the same scheduling
            // endpoints.
            var api = fixture.CreateClient("scheduling.teleconsultation");
            // The payment must exist first, because createForNow takes its id.
            var paymentId = await PaymentAsync(appUserId, waitingRoomId);
            // Channel 0, creation motive 2501 from the helper class's rows, and an empty country
            // list make the minimal request the V3 create accepts.
            var created = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.createForNow",
                Json(new { appUserId, waitingRoomId, observations = "Tosse", channel = 0, paymentId, creationMotivesIds = new[] { 2501 }, countries = new string[0] })));
            // The payment id is returned as well, because checkIn and payments.check need it.
            return (created.GetProperty("id").GetInt32(), paymentId);
        }

        /// <summary>A claim of the app user in the waiting room and its payment, through the V3 API.</summary>
        private async Task<int> PaymentAsync(int appUserId, int waitingRoomId)
        {
            // A separate client from ForNowAsync's, so this helper can also be called on its own
            // for waiting room 4201.
            var api = fixture.CreateClient("scheduling.teleconsultation");
            // The simulated claim's id is what payments.create takes; the created payment's id
            // becomes the result.
            var claim = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.claims.simulate", Json(new { appUserId, waitingRoomId })));
            return (await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.payments.create", Json(new { appUserId, teleconsultationClaimId = claim.GetProperty("id").GetInt32() })))).GetProperty("id").GetInt32();
        }

        /// <summary>The app user's device (phone42), registered from the app.</summary>
        private async Task<int> DeviceAsync(int appUserId) =>
            (await ModelAsync(await teleconsultations.AppUserClient(appUserId, "mobile.app").PostAsync("/api/v1/mobile/apps/appUsers.register",
                Json(new { deviceName = "phone42", notificationSystemIdentifier = $"fcm-42-{appUserId}", pushKitNotificationSystemIdentifier = $"pushkit-42-{appUserId}", applicationBundleId = "pt.seldezo.app25" })))).GetProperty("deviceId").GetInt32();

        /// <summary>A scheduled teleconsultation (not yet checked in) on appointment <paramref name="appointmentId"/>.</summary>
        private async Task<int> ScheduledAsync(SqlConnection connection, int appUserId, int appointmentId)
        {
            // A scheduled teleconsultation is made as a for-now one, then given a clinical record,
            // then forced to state 0 and type 1. Type 1 is what the check-in, abort and transfer
            // endpoints accept; the for-now check-in test shows type 0 being refused.
            var (id, _) = await ForNowAsync(connection, appUserId);
            ClinicalRecord(connection, id, appointmentId);
            SetState(connection, id, 0, 1);
            return id;
        }

        /// <summary>
        /// Sets state and type together. Type defaults to 0, so calling it without a type turns a
        /// scheduled row (type 1) back into a for-now one.
        /// </summary>
        private static void SetState(SqlConnection connection, int id, int state, int type = 0) =>
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = @state, PkTeleconsultationType = @type WHERE Pk = @id", new { id, state, type });

        /// <summary>
        /// QuerySingle throws if the row is missing, so a wrong id fails loudly and never reads as
        /// state 0.
        /// </summary>
        private static int State(SqlConnection connection, int id) =>
            connection.QuerySingle<int>("SELECT PkTeleconsultationState FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @id", new { id });

        /// <summary>
        /// The first entry of a 422 body's details array. Tests read its code, description or
        /// invalidData from it.
        /// </summary>
        private static JsonElement Error(JsonElement model) => model.GetProperty("details")[0];

        /// <summary>
        /// A fresh client on each call, with the same client name the helpers use.
        /// </summary>
        private HttpClient Api() => fixture.CreateClient("scheduling.teleconsultation");

        /// <summary>
        /// The doctor's V2 path: getNextPatient takes the waiting teleconsultation, and its
        /// response already shows state 2. Start with SOAP 1 and finish follow, then V2 and V3 info
        /// read the same row. The row must end in state 3.
        /// </summary>
        [StandInFact]
        public async Task TheDoctorTakesStartsAndFinishesAForNowTeleconsultationThroughV2()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            var api = Api();

            // Waiting room 2501 and person 2501 belong to the helper class's seed. ForNowAsync has
            // just finished this app user's older teleconsultations, so the new one is the one
            // taken.
            var next = await ModelAsync(await api.GetAsync("/api/v2/scheduling/teleconsultations.waitingRooms.getNextPatient?waitingRoomId=2501&personId=2501"));
            await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.start", Json(new { teleconsultationId = id, soapId = 1 })));
            await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.finish", Json(new { teleconsultationId = id })));
            var info = await ModelAsync(await api.GetAsync("/api/v2/scheduling/teleconsultations.info?teleconsultationId=" + id));
            var v3Info = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.info?teleconsultationId=" + id));

            Assert.Equal((id, 2), (next.GetProperty("id").GetInt32(), next.GetProperty("state").GetInt32()));
            // The specialty name comes from waiting room 2501's seed, not from Open's rows.
            Assert.Equal((id, "Clinica Geral"), (info.GetProperty("id").GetInt32(), info.GetProperty("specialty").GetProperty("name").GetString()));
            Assert.Equal((id, 2501), (v3Info.GetProperty("id").GetInt32(), v3Info.GetProperty("waitingRoomId").GetInt32()));
            Assert.Equal(3, State(connection, id));
        }

        /// <summary>
        /// For each version, two fresh teleconsultations are made. The first is taken through
        /// getNextPatient and cancelled with reason 4202, the category-3 motive seeded in Open. The
        /// second is left while still waiting with reason 4201, the category-2 motive. Both must
        /// end in state 4. Taking comes before cancelling because a cancel on a waiting
        /// teleconsultation is refused, as the next test shows. getNextPatient goes through V3 in
        /// both passes; only cancel and leave change version.
        /// </summary>
        [StandInFact]
        public async Task ATakenTeleconsultationIsCancelledForItsReasonAndAWaitingPatientLeavesForHis()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var api = Api();

            foreach (var version in new[] { "v2", "v3" })
            {
                var (cancelled, _) = await ForNowAsync(connection, appUserId);
                await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.waitingRooms.getNextPatient?waitingRoomId=2501&personId=2501"));
                await ModelAsync(await api.PostAsync($"/api/{version}/scheduling/teleconsultations.cancel", Json(new { teleconsultationId = cancelled, cancelReasonId = 4202 })));
                Assert.Equal(4, State(connection, cancelled));
                var (left, _) = await ForNowAsync(connection, appUserId);
                await ModelAsync(await api.PostAsync($"/api/{version}/scheduling/teleconsultations.leave", Json(new { teleconsultationId = left, leaveReasonId = 4201 })));

                Assert.Equal(4, State(connection, left));
            }
        }

        /// <summary>
        /// All three requests target the same waiting teleconsultation, and none of them changes
        /// its state. The first fails on reason 4299, which is never seeded. The second fails
        /// because nobody has taken the teleconsultation yet. The third fails for the missing
        /// leaveReasonId, which comes back as a detail code rather than a message.
        /// </summary>
        [StandInFact]
        public async Task AnUnknownCancelReasonACancelBeforeTheDoctorTakesItAndALeaveWithoutReasonAreHandledErrors()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            var api = Api();

            var reason = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.cancel", Json(new { teleconsultationId = id, cancelReasonId = 4299 })), HttpStatusCode.UnprocessableEntity);
            var waiting = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.cancel", Json(new { teleconsultationId = id, cancelReasonId = 4202 })), HttpStatusCode.UnprocessableEntity);
            var leave = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.leave", Json(new { teleconsultationId = id })), HttpStatusCode.UnprocessableEntity);

            Assert.Equal("Cancel Reason 4299 not found", reason.GetProperty("message").GetString());
            Assert.Equal("Unable to cancel teleconsultation", waiting.GetProperty("message").GetString());
            Assert.Equal("EmptyLeaveReason", Error(leave).GetProperty("code").GetString());
        }

        /// <summary>
        /// Appointment 4218 is used by this test only. The leave is refused with a detail code, and
        /// the row keeps state 0, the value ScheduledAsync set.
        /// </summary>
        [StandInFact]
        public async Task LeavingAScheduledTeleconsultationForAnUnknownReasonIsAHandledError()
        {
            using var connection = Open();
            var id = await ScheduledAsync(connection, await teleconsultations.PairedAppUserAsync(), 4218);

            var leave = await ModelAsync(await Api().PostAsync("/api/v3/scheduling/teleconsultations.leave", Json(new { teleconsultationId = id, leaveReasonId = 4299 })), HttpStatusCode.UnprocessableEntity);

            Assert.Equal("InvalidLeaveReason", Error(leave).GetProperty("code").GetString());
            Assert.Equal(0, State(connection, id));
        }

        /// <summary>
        /// Both versions read the same rows, so the assertions are the same in both passes. The
        /// photo path is built from the teleconsultation id. The payment state is looked up by the
        /// appointment and episode Guids that ClinicalRecord derives from 4211. payments.check
        /// returns the payment id as a string and the tax number from the billing row seeded in
        /// Open.
        /// </summary>
        [StandInFact]
        public async Task TheClinicalRecordGivesTheDoctorsPhotoAndThePaymentStateByAppointmentEpisodeAndPayment()
        {
            using var connection = Open();
            var (id, paymentId) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            ClinicalRecord(connection, id, 4211);
            var api = Api();

            foreach (var version in new[] { "v2", "v3" })
            {
                var p = $"/api/{version}/scheduling/teleconsultations.";
                // Needs the participant row ClinicalRecord wrote for doctor 4201's user, whose
                // person has a photo.
                var photo = await ModelAsync(await api.GetAsync(p + "getDoctorPhoto?teleconsultationId=" + id));
                var byAppointment = await ModelAsync(await api.GetAsync(p + "payments.getAppointmentPaymentState?appointmentId=42000000-0000-0000-0000-000000004211"));
                var byEpisode = await ModelAsync(await api.GetAsync(p + "payments.getEpisodePaymentState?episodeId=42000000-0000-0001-0000-000000004211"));
                var check = await ModelAsync(await api.GetAsync(p + "payments.check?teleconsultationPaymentIdentifier=" + paymentId));

                Assert.Equal($"/images/temp/Doctor{id}.jpg", photo.GetString());
                // Both lookups reach the same teleconsultation through the appointment link, so
                // both must report state 1.
                Assert.Equal((1, 1), (byAppointment.GetProperty("paymentState").GetInt32(), byEpisode.GetProperty("paymentState").GetInt32()));
                Assert.Equal((paymentId.ToString(), "123456789", "Ana Teleconsulta", "Consulta de Clinica Geral"),
                    (check.GetProperty("paymentId").GetString(), check.GetProperty("clientId").GetString(), check.GetProperty("clientName").GetString(), check.GetProperty("description").GetString()));
            }
        }

        /// <summary>
        /// Without ClinicalRecord the teleconsultation has no appointment link, so the photo lookup
        /// fails on an id that does exist. Episode 4299 and payment 429999 are never seeded.
        /// </summary>
        [StandInFact]
        public async Task WithoutAClinicalRecordThePhotoAndThePaymentStatesAreHandledErrors()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            var api = Api();

            var photo = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.getDoctorPhoto?teleconsultationId=" + id), HttpStatusCode.UnprocessableEntity);
            var episode = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.payments.getEpisodePaymentState?episodeId=42000000-0000-0001-0000-000000004299"), HttpStatusCode.UnprocessableEntity);
            var check = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.payments.check?teleconsultationPaymentIdentifier=429999"), HttpStatusCode.UnprocessableEntity);

            Assert.Equal($"Doctor photo for teleconsultation {id} not found", photo.GetProperty("message").GetString());
            Assert.Equal("Teleconsultation for episode 42000000-0000-0001-0000-000000004299 not found", episode.GetProperty("message").GetString());
            Assert.Equal("Teleconsultation payment 429999 not found", check.GetProperty("message").GetString());
        }

        /// <summary>
        /// Two versions times types 0 to 5 make 12 calls, each expected to store exactly one row
        /// for this device and teleconsultation. The device's other notifications are excluded by
        /// the GenericId filter. At least one payload must carry the doctor's name, which the
        /// clinical record's participant (person 4201) supplies. On failure all payloads are
        /// printed.
        /// </summary>
        [StandInFact]
        public async Task EachTeleconsultationNotificationIsStoredForTheAppUsersDevice()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var (id, _) = await ForNowAsync(connection, appUserId);
            // ForNowAsync has already registered the device; registering again here only gets the
            // id to filter notifications by.
            var deviceId = await DeviceAsync(appUserId);
            ClinicalRecord(connection, id, 4212);
            var api = Api();

            foreach (var version in new[] { "v2", "v3" })
                for (var type = 0; type <= 5; type++)
                    await ModelAsync(await api.PostAsync($"/api/{version}/scheduling/teleconsultations.notifications.create", Json(new { teleconsultationId = id, notificationType = type, appUserDeviceId = deviceId })));

            var stored = connection.Query<(int Type, string Data)>("SELECT PkNotificationType, NotificationData FROM M1TELECONSULTATION.Notification WHERE GenericId = @id AND PkDevice = @deviceId", new { id, deviceId }).ToList();
            Assert.Equal(12, stored.Count);
            Assert.True(stored.Any(x => x.Data.Contains("Dr. Luis Vaz")), string.Join("\n", stored.Select(x => x.Data)));
        }

        /// <summary>
        /// addParticipant and getToken both return a JWT, and Identity reads the grant identity out
        /// of it.
        /// </summary>
        [StandInFact]
        public async Task VideoTokensAreMadeForTheDoctorAndThePatientAndAnUnknownParticipantIsAHandledError()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            var api = Api();

            // Expected order: two addParticipant tokens for participant 4201, then for each
            // version a type-0 token for participant 4201 and a type-1 token for participant 2501.
            // Type 0 carries person 4201's Pk ...301 and type 1 the patient Pk ...101, which gives
            // the six entries asserted below.
            var identities = new List<string>();
            foreach (var version in new[] { "v2", "v3" })
                identities.Add(Identity((await ModelAsync(await api.PostAsync($"/api/{version}/scheduling/teleconsultations.video.addParticipant", Json(new { teleconsultationId = id, participantId = 4201, participantType = 0 })))).GetString()));
            foreach (var version in new[] { "v2", "v3" })
                foreach (var type in new[] { 0, 1 })
                    identities.Add(Identity((await ModelAsync(await api.GetAsync($"/api/{version}/scheduling/teleconsultations.video.getToken?tokenType={type}&participantId={(type == 0 ? 4201 : 2501)}"))).GetString()));
            // Participant 4299 has no person row, so the token request is refused.
            var unknown = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.video.getToken?tokenType=0&participantId=4299"), HttpStatusCode.UnprocessableEntity);

            Assert.Equal(new[] { "42000000-0000-0000-0000-000000000301", "42000000-0000-0000-0000-000000000301", "42000000-0000-0000-0000-000000000301", "25000000-0000-0000-0000-000000000101", "42000000-0000-0000-0000-000000000301", "25000000-0000-0000-0000-000000000101" }, identities);
            Assert.Equal("Participant not found", unknown.GetProperty("message").GetString());
        }

        /// <summary>
        /// Reads the grants.identity claim without checking the signature. The payload is the
        /// second dot-separated segment in base64url, so '-' and '_' go back to '+' and '/', and
        /// the '=' padding Convert.FromBase64String needs is restored. A 10-character payload gets
        /// (4 - 10 % 4) % 4 = 2 padding characters to reach 12. A 12-character one gets (4 - 0) % 4
        /// = 0.
        /// </summary>
        private static string Identity(string jwt)
        {
            // The header and signature segments are ignored.
            var payload = jwt.Split('.')[1].Replace('-', '+').Replace('_', '/');
            return JsonDocument.Parse(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))).RootElement.GetProperty("grants").GetProperty("identity").GetString();
        }

        /// <summary>
        /// Each version gets a fresh teleconsultation. Every action in the list is posted with only
        /// its id, and V3 adds three more call actions. The row is then moved to state 2, because
        /// patientAnswerCall is refused outside it. Finally a type-5 event is generated and read
        /// back. The recorded event types must include 20 and 2, and in V3 also 1, which
        /// getLastCallEvent returns.
        /// </summary>
        [StandInFact]
        public async Task TheCallEventsAreRecordedOnTheTeleconsultationAndTheLastOneIsRead()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var api = Api();

            foreach (var version in new[] { "v2", "v3" })
            {
                var (id, _) = await ForNowAsync(connection, appUserId);
                var p = $"/api/{version}/scheduling/teleconsultations.";
                // Posted in list order while the teleconsultation is still waiting; only the later
                // answer needs state 2.
                var actions = new List<string> { "setCallError", "patientRingingCall", "patientHangupCall", "patientRejectCall", "patientInCall" };
                if (version == "v3")
                    actions.AddRange(new[] { "startCall", "endCall", "patientOnAnotherCall" });
                foreach (var action in actions)
                    await ModelAsync(await api.PostAsync(p + action, Json(new { teleconsultationId = id })));
                // Also resets the type to 0, which these for-now rows already have.
                SetState(connection, id, 2);
                await ModelAsync(await api.PostAsync(p + "patientAnswerCall", Json(new { teleconsultationId = id, notificationSystemIdentifier = "fcm-42" })));
                await ModelAsync(await api.PostAsync(p + "patientReceiveCall", Json(new { teleconsultationId = id })));
                // Person identifier 250001 with type 2 is the identifier form the triage and
                // addPersonToCall requests use too.
                await ModelAsync(await api.PostAsync(p + "generateEvent", Json(new { teleconsultationId = id, teleconsultationEventType = 5, personIdentifier = new { id = "250001", idType = 2 }, personName = "Dr. Luis Vaz" })));
                var endCall = await ModelAsync(await api.GetAsync(p + $"getEvent?teleconsultationId={id}&eventType=5"));

                var events = connection.Query<int>("SELECT PkEventType FROM M1TELECONSULTATION.TeleconsultationEvent WHERE PkTeleconsultation = @id", new { id }).ToList();
                Assert.Equal((id, 5), (endCall.GetProperty("teleconsultationId").GetInt32(), endCall.GetProperty("teleconsultationEventType").GetInt32()));
                Assert.Contains(20, events);
                Assert.Contains(2, events);
                if (version == "v3")
                {
                    var last = await ModelAsync(await api.GetAsync(p + $"getLastCallEvent?teleconsultationId={id}&eventType=1"));
                    Assert.Equal(1, last.GetProperty("teleconsultationEventType").GetInt32());
                    Assert.Contains(1, events);
                }
            }
        }

        /// <summary>
        /// The teleconsultation is still waiting, not in state 2, so the answer is refused. No
        /// event 5 or call event 1 has been recorded yet. The last error exposes its text in
        /// description instead of code.
        /// </summary>
        [StandInFact]
        public async Task AnAnswerOutOfTheConsultationAndAnEventNeverRecordedAreHandledErrors()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            var api = Api();

            var answer = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.patientAnswerCall", Json(new { teleconsultationId = id, notificationSystemIdentifier = "fcm-42" })), HttpStatusCode.UnprocessableEntity);
            var evt = await ModelAsync(await api.GetAsync($"/api/v3/scheduling/teleconsultations.getEvent?teleconsultationId={id}&eventType=5"), HttpStatusCode.UnprocessableEntity);
            var last = await ModelAsync(await api.GetAsync($"/api/v3/scheduling/teleconsultations.getLastCallEvent?teleconsultationId={id}&eventType=1"), HttpStatusCode.UnprocessableEntity);

            Assert.Equal("invalid_teleconsultation_state", Error(answer).GetProperty("code").GetString());
            Assert.Equal("event_not_found", Error(evt).GetProperty("code").GetString());
            Assert.Equal("Teleconsultation event not found", Error(last).GetProperty("description").GetString());
        }

        /// <summary>
        /// Each entry gets a fresh scheduled teleconsultation on appointment 4213, and the link is
        /// rebound each time. After the action the state and the count of type-19 events are both
        /// recorded. Then two more scheduled rows are set to state 6, marked missed, and their
        /// states are recorded.
        /// </summary>
        [StandInFact]
        public async Task TheScheduledTeleconsultationsPatientCanCheckInEarlyOrLateOrMissesIt()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var api = Api();
            var states = new List<int>();

            // Order matters, because the expected array below follows it pair by pair.
            foreach (var (version, action) in new[] { ("v2", "setPatientCanCheckIn"), ("v3", "setPatientCanCheckIn"), ("v3", "setPatientAdvanceCheckIn"), ("v2", "setPatientLateCheckIn"), ("v3", "setPatientLateCheckIn") })
            {
                var id = await ScheduledAsync(connection, appUserId, 4213);
                await ModelAsync(await api.PostAsync($"/api/{version}/scheduling/teleconsultations.{action}", Json(new { teleconsultationId = id })));
                states.Add(State(connection, id));
                // A late check-in keeps the state and records the second check-in communication.
                states.Add(connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.TeleconsultationEvent WHERE PkTeleconsultation = @id AND PkEventType = 19", new { id }));
            }
            foreach (var version in new[] { "v2", "v3" })
            {
                var id = await ScheduledAsync(connection, appUserId, 4213);
                // State 6 is the one a can-check-in leaves, so missed is tested from there.
                SetState(connection, id, 6, 1);
                await ModelAsync(await api.PostAsync($"/api/{version}/scheduling/teleconsultations.setPatientMissed", Json(new { teleconsultationId = id, missedReason = "Nao atendeu" })));
                states.Add(State(connection, id));
            }

            // The pairs trace as follows: can check in gives 6 and 0 through V2 and V3; advance
            // check-in gives 5 and 0; late check-in gives 0 and 1 through V2 and V3. The two
            // missed rows give 4 and 4, which makes 12 values.
            Assert.Equal(new[] { 6, 0, 6, 0, 5, 0, 0, 1, 0, 1, 4, 4 }, states);
        }

        /// <summary>
        /// The check-in job runs in-process and its push must reach the push service. Setup: a
        /// scheduled row in state 5 with type 1, the state advance check-in leaves; the app user's
        /// device marked as logged on; and an active communication rule for organization 2501 at
        /// step 1 with notification type 5. Afterwards the job must have moved the row to state 6.
        /// </summary>
        [OutsideServicesFact]
        public async Task TheCheckInJobsNotificationReachesThePushServiceForTheAppUsersDevice()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var id = await ScheduledAsync(connection, appUserId, 4214);
            var deviceId = await DeviceAsync(appUserId);
            SetState(connection, id, 5, 1);
            connection.Execute("UPDATE M1TELECONSULTATION.AppUserDeviceLink SET IsLoggedOn = 1 WHERE PkDevice = @deviceId", new { deviceId });
            connection.Execute("INSERT INTO M1TELECONSULTATION.CommunicationRule (M1SysDeleted, PkCommunicationType, PkCommunicationStep, PkNotificationType, IsActive, PkOrganization) VALUES (0, 0, 1, 5, 1, 2501)");

            // A new scope resolves the job's scoped dependencies. Single throws unless exactly one
            // TeleconsultationCheckinJob is registered as IRecurrentJob. The argument is a fresh
            // Guid string.
            using (var scope = fixture.Services.CreateScope())
                await scope.ServiceProvider.GetServices<IRecurrentJob>().OfType<TeleconsultationCheckinJob>().Single().Execute(Guid.NewGuid().ToString());
            connection.Execute("DELETE FROM M1TELECONSULTATION.CommunicationRule WHERE PkOrganization = 2501 AND PkCommunicationType = 0");

            // QuerySingle requires exactly one notification for this teleconsultation and device.
            var notificationId = connection.QuerySingle<int>("SELECT Pk FROM M1TELECONSULTATION.Notification WHERE GenericId = @id AND PkDevice = @deviceId", new { id, deviceId });
            // The device's own identifier and the expected fragment go to the push helper.
            var pushes = await OutsideServicesTests.PushesAsync($"fcm-42-{appUserId}", $"\"notificationId\":{notificationId},");
            // The trailing comma keeps notification 12 from matching a push that carries 123.
            Assert.Contains($"\"notificationId\":{notificationId},", pushes);
            Assert.Contains("\"title\":\"Check-in disponivel\"", pushes);
            Assert.Equal(6, State(connection, id));
        }

        /// <summary>
        /// ForNowAsync leaves type 0, and check-in only applies to type 1, so the refusal carries a
        /// type code.
        /// </summary>
        [StandInFact]
        public async Task ACheckInOnAForNowTeleconsultationIsAHandledError()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());

            var response = await ModelAsync(await Api().PostAsync("/api/v3/scheduling/teleconsultations.setPatientCanCheckIn", Json(new { teleconsultationId = id })), HttpStatusCode.UnprocessableEntity);

            Assert.Equal("invalid_teleconsultation_type", Error(response).GetProperty("code").GetString());
        }

        /// <summary>
        /// Abort is addressed by appointment id, not teleconsultation id. Both versions reuse 4214,
        /// and each ScheduledAsync rebinds it, so each abort hits that pass's row and both must
        /// reach state 4. A second row on 4215 is forced to finished (state 3, type 1) and
        /// transferred through V2, which puts it back in state 0.
        /// </summary>
        [StandInFact]
        public async Task AScheduledTeleconsultationIsAbortedByItsAppointmentAndAFinishedOneTransferred()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var api = Api();
            var states = new List<int>();

            foreach (var version in new[] { "v2", "v3" })
            {
                var id = await ScheduledAsync(connection, appUserId, 4214);
                await ModelAsync(await api.PostAsync($"/api/{version}/scheduling/teleconsultations.abort", Json(new { appointmentId = 4214 })));
                states.Add(State(connection, id));
            }
            var finished = await ScheduledAsync(connection, appUserId, 4215);
            SetState(connection, finished, 3, 1);
            await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.transfer", Json(new { appointmentId = 4215 })));

            Assert.Equal(new[] { 4, 4 }, states);
            Assert.Equal(0, State(connection, finished));
        }

        /// <summary>
        /// Appointment 4216 is bound to a for-now row (type 0), so abort is refused with the
        /// teleconsultation id in the message. The row is then forced to state 1 with type 1.
        /// Transfer refuses it, naming the appointment id 4216 instead.
        /// </summary>
        [StandInFact]
        public async Task AbortingAForNowTeleconsultationAndTransferringAnActiveOneAreHandledErrors()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var (forNow, _) = await ForNowAsync(connection, appUserId);
            ClinicalRecord(connection, forNow, 4216);
            var api = Api();

            var abort = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.abort", Json(new { appointmentId = 4216 })), HttpStatusCode.UnprocessableEntity);
            SetState(connection, forNow, 1, 1);
            var transfer = await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.transfer", Json(new { appointmentId = 4216 })), HttpStatusCode.UnprocessableEntity);

            Assert.Equal($"Teleconsultation {forNow} is not a schedule consultation", abort.GetProperty("message").GetString());
            Assert.Equal("Teleconsultation 4216 cannot be rescheduled", transfer.GetProperty("message").GetString());
        }

        /// <summary>
        /// Each version gets a fresh for-now teleconsultation. The patient's steps follow in order:
        /// channel, confirmation, check-in with ForNowAsync's payment, an evaluation of 4 and, in
        /// V3, a channel change. Then come canLeave, the category-1 event motives (which include
        /// motive 2501, Febre, from the helper class), patient 2501's list and, in V3, the app
        /// user's list.
        /// </summary>
        [StandInFact]
        public async Task ThePatientSetsTheChannelConfirmsChecksInAndEvaluatesAndTheTeleconsultationIsListed()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var api = Api();

            foreach (var version in new[] { "v2", "v3" })
            {
                var (id, paymentId) = await ForNowAsync(connection, appUserId);
                var p = $"/api/{version}/scheduling/teleconsultations.";
                await ModelAsync(await api.PostAsync(p + "setCommunicationChannel", Json(new { teleconsultationId = id, channel = 1 })));
                await ModelAsync(await api.PostAsync(p + "confirmPatient", Json(new { teleconsultationId = id })));
                await ModelAsync(await api.PostAsync(p + "checkIn", Json(new { teleconsultationId = id, channel = 1, paymentId })));
                await ModelAsync(await api.PostAsync(p + "evaluate", Json(new { teleconsultationId = id, evaluation = 4 })));
                if (version == "v3")
                    await ModelAsync(await api.PostAsync(p + "changeCommunicationChannel", Json(new { teleconsultationId = id, channel = 2 })));
                var canLeave = await ModelAsync(await api.GetAsync(p + "canLeave?id=" + id));
                var motives = await ModelAsync(await api.GetAsync(p + "listEventMotives?category=1"));
                var byPatient = await ModelAsync(await api.GetAsync(p + "listByPatient?patientId=2501"));

                Assert.True(canLeave.GetBoolean());
                Assert.Contains(motives.EnumerateArray(), x => x.GetProperty("id").GetInt32() == 2501 && x.GetProperty("name").GetString() == "Febre");
                Assert.Contains(byPatient.EnumerateArray(), x => x.GetProperty("id").GetInt32() == id);
                // The evaluation is read from its own table, one row per teleconsultation as
                // QuerySingle requires.
                Assert.Equal(4, connection.QuerySingle<int>("SELECT Evaluation FROM M1TELECONSULTATION.TeleconsultationEvaluation WHERE PkTeleconsultation = @id", new { id }));
                if (version == "v3")
                {
                    var byAppUser = await ModelAsync(await api.GetAsync(p + "listByAppUser?appUserId=" + appUserId));
                    Assert.Contains(byAppUser.EnumerateArray(), x => x.GetProperty("id").GetInt32() == id);
                }
            }
        }

        /// <summary>
        /// Payment 429999 is never created. The error names it in invalidData as a string.
        /// </summary>
        [StandInFact]
        public async Task ACheckInOnAnUnknownPaymentIsAHandledError()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());

            var response = await ModelAsync(await Api().PostAsync("/api/v3/scheduling/teleconsultations.checkIn", Json(new { teleconsultationId = id, channel = 0, paymentId = 429999 })), HttpStatusCode.UnprocessableEntity);

            Assert.Equal(("payment_not_found", "429999"), (Error(response).GetProperty("code").GetString(), Error(response).GetProperty("invalidData")[0].GetString()));
        }

        /// <summary>
        /// Each version creates a triage for patient identifier 250001 (type 2), finds it by its
        /// version-tagged observations and cancels it. The tag keeps earlier runs' triages, which
        /// stay listed, from matching. At the end no cancelled triage may still have M1SysDeleted
        /// 0, and an unknown id is refused.
        /// </summary>
        [StandInFact]
        public async Task ATriageIsMadeListedAndCancelledAndAnUnknownOneIsAHandledError()
        {
            using var connection = Open();
            await teleconsultations.PairedAppUserAsync();
            var api = Api();
            var cancelled = new List<int>();

            foreach (var version in new[] { "v2", "v3" })
            {
                var triage = await ModelAsync(await api.PostAsync($"/api/{version}/scheduling/teleconsultations.triages.create",
                    Json(new { patientIdentifier = new { id = "250001", idType = 2 }, triageDateTime = new DateTime(2026, 12, 13, 18, 0, 0), triageObservations = "Tosse " + version })));
                var listed = await ModelAsync(await api.GetAsync($"/api/{version}/scheduling/teleconsultations.triages.listByPatient?id=250001&idType=2"));
                Assert.Contains(listed.EnumerateArray(), x => x.GetProperty("observations").GetString() == "Tosse " + version);
                await ModelAsync(await api.PostAsync($"/api/{version}/scheduling/teleconsultations.triages.cancel", Json(new { teleconsultationTriageId = triage.GetProperty("id").GetInt32() })));
                cancelled.Add(triage.GetProperty("id").GetInt32());
            }
            var unknown = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.triages.cancel", Json(new { teleconsultationTriageId = 429999 })), HttpStatusCode.UnprocessableEntity);

            // Dapper expands the list into one parameter per element for the IN clause.
            Assert.Equal(0, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.PatientTriage WHERE Pk IN @cancelled AND M1SysDeleted = 0", new { cancelled }));
            Assert.Equal("Teleconsultation triage 429999 not found", unknown.GetProperty("message").GetString());
        }

        /// <summary>
        /// For each version, one claim is simulated and one submitted. The simulated claim is
        /// cancelled, and a payment on the submitted claim is made, called back and cancelled. Then
        /// a payment on the cancelled claim must be refused. After both passes, claim values are
        /// associated with the for-now teleconsultation, and the payment on that row is captured.
        /// </summary>
        [StandInFact]
        public async Task ClaimsAreSimulatedSubmittedAssociatedAndCancelledAndPaymentsMadeCancelledCapturedAndCalledBack()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var api = Api();
            var (id, _) = await ForNowAsync(connection, appUserId);

            foreach (var version in new[] { "v2", "v3" })
            {
                var p = $"/api/{version}/scheduling/teleconsultations.";
                var simulated = await ModelAsync(await api.PostAsync(p + "claims.simulate", Json(new { appUserId, waitingRoomId = 2501 })));
                var submitted = await ModelAsync(await api.PostAsync(p + "claims.create", Json(new { appUserId, waitingRoomId = 2501 })));
                await ModelAsync(await api.PostAsync(p + "claims.cancel", Json(new { teleconsultationClaimId = simulated.GetProperty("id").GetInt32() })));
                var payment = await ModelAsync(await api.PostAsync(p + "payments.create", Json(new { appUserId, teleconsultationClaimId = submitted.GetProperty("id").GetInt32() })));
                var paymentId = payment.GetProperty("id").GetInt32();
                // The callback takes all its data in the query string and no body.
                var callback = await ModelAsync(await api.PostAsync(p + $"payments.callback?providerId=P42&paymentId={paymentId}&paymentBrand=MBWAY&status=OK&clientId=250001&clientName=Ana", null));
                await ModelAsync(await api.PostAsync(p + "payments.cancel", Json(new { teleconsultationPaymentId = paymentId })));

                Assert.Equal("P42", callback.GetProperty("providerId").GetString());
                // The simulated claim was cancelled earlier in the same pass, so creating a
                // payment on it fails with claim_cancelled.
                var unpaid = await ModelAsync(await api.PostAsync(p + "payments.create", Json(new { appUserId, teleconsultationClaimId = simulated.GetProperty("id").GetInt32() })), HttpStatusCode.UnprocessableEntity);
                Assert.Equal("claim_cancelled", Error(unpaid).GetProperty("code").GetString());
            }
            // Sent as entityValue 10 and patientValue 0 with hasConditionatedValues false; the
            // response must report total 10, claim C4201 and a final value.
            var associated = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.claims.associate",
                Json(new { hasConditionatedValues = false, clinicalProcedureCode = "TC42", patientValue = 0, entityValue = 10, claimId = "C4201", teleconsultationId = id, appUserId })));
            // The payment to capture is the one stored on the teleconsultation row, not one made
            // in the loop.
            var paid = connection.QuerySingle<int>("SELECT PkTeleconsultationPayment FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @id", new { id });
            await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.payments.capture", Json(new { teleconsultationPaymentId = paid })));

            // Capture must leave a confirmation request date on that payment.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.TeleconsultationPayment WHERE Pk = @paid AND ConfirmationRequestDate IS NOT NULL", new { paid }));
            Assert.Equal(("C4201", 10m, true), (associated.GetProperty("claimIdentifier").GetString(), associated.GetProperty("totalAmount").GetDecimal(), associated.GetProperty("isFinalValue").GetBoolean()));
        }

        /// <summary>
        /// With no rule inserted, both versions must still answer with the success message.
        /// </summary>
        [StandInFact]
        public async Task ACommunicationIsMadeForTheTeleconsultation()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());

            foreach (var version in new[] { "v2", "v3" })
            {
                var created = await ModelAsync(await Api().PostAsync($"/api/{version}/scheduling/teleconsultations.communications.create", Json(new { teleconsultationId = id, communicationMoment = 0 })));
                Assert.Equal("Operation was executed with success", created.GetProperty("message").GetString());
            }
        }

        /// <summary>
        /// Two active rules for organization 2501 with notification type 5, at steps 0 and 18,
        /// while the for-now teleconsultation has no appointment. The response is awaited before
        /// the rules are deleted but read after, so the rules are gone before any assertion can
        /// fail.
        /// </summary>
        [StandInFact]
        public async Task AScheduleCommunicationWithAPushRuleIsMadeForATeleconsultationWithoutAppointment()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            connection.Execute("INSERT INTO M1TELECONSULTATION.CommunicationRule (M1SysDeleted, PkCommunicationType, PkCommunicationStep, PkNotificationType, IsActive, PkOrganization) VALUES (0, 0, 0, 5, 1, 2501), (0, 0, 18, 5, 1, 2501)");

            var response = await Api().PostAsync("/api/v3/scheduling/teleconsultations.communications.create", Json(new { teleconsultationId = id, communicationMoment = 0 }));
            connection.Execute("DELETE FROM M1TELECONSULTATION.CommunicationRule WHERE PkOrganization = 2501 AND PkCommunicationType = 0");

            Assert.Equal("Operation was executed with success", (await ModelAsync(response)).GetProperty("message").GetString());
        }

        /// <summary>A client of one of the API's hubs (long polling through the test server), joined to the teleconsultation's
        /// group, that keeps what it hears.</summary>
        private async Task<(HubConnection Hub, List<string> Heard)> HubAsync(string path, int teleconsultationId, params (string Name, Type[] Arguments)[] methods)
        {
            // The cast assumes the fixture hosts a TestServer. Its handler carries the hub's
            // requests with no real socket, which is why long polling is chosen.
            var server = (TestServer)fixture.Services.GetRequiredService<IServer>();
            var heard = new List<string>();
            var hub = new HubConnectionBuilder()
                .WithUrl(new Uri(server.BaseAddress, path), HttpTransportType.LongPolling, options => options.HttpMessageHandlerFactory = _ => server.CreateHandler())
                .Build();
            // Handlers are registered before StartAsync, so messages sent right after connecting
            // are kept. Each message is recorded as its name and arguments joined by spaces, such
            // as "AnswerCall 42 fcm-42". The lock is needed because callbacks run apart from the
            // test's thread.
            foreach (var (name, arguments) in methods)
                hub.On(name, arguments, args => { lock (heard) heard.Add(name + " " + string.Join(" ", args)); return Task.CompletedTask; });
            await hub.StartAsync();
            // Connect with the teleconsultation id is what puts this client in the
            // teleconsultation's group.
            await hub.InvokeAsync("Connect", teleconsultationId);
            return (hub, heard);
        }

        /// <summary>
        /// Polls up to 100 times at 200 ms, 20 seconds at most, and stops as soon as the predicate
        /// holds on a snapshot. It returns the snapshot even after a timeout, so the assertion
        /// shows what was heard.
        /// </summary>
        private static async Task<List<string>> HeardAsync(List<string> heard, Func<List<string>, bool> enough)
        {
            for (var i = 0; i < 100 && !enough(Copy()); i++)
                await Task.Delay(200);
            return Copy();
            // Copies under the same lock the handlers take.
            List<string> Copy() { lock (heard) return heard.ToList(); }
        }

        /// <summary>
        /// Two hub clients join the teleconsultation's group. Four communication events with states
        /// 1, 2, 4 and 3 must reach the waiting-times hub as UpdateTime, AboutToBegin, Cancel and
        /// Finish. An answered call and an added person must reach the events hub, and the added
        /// person must leave one video participant row.
        /// </summary>
        [StandInFact]
        public async Task EachCommunicationEventIsToldToTheWaitingTimesHubAndTheAnsweredCallAndTheAddedPersonToTheEventsHub()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            // Argument type lists for handlers taking an id, or an id and a string.
            var one = new[] { typeof(int) };
            var two = new[] { typeof(int), typeof(string) };
            var (times, timesHeard) = await HubAsync("teleconsultationWaitingTimeHub", id, ("UpdateTime", two), ("AboutToBegin", one), ("Cancel", one), ("Finish", one));
            // Disposes the hub when the test ends, even when an assertion fails.
            await using var _ = times;
            var (events, eventsHeard) = await HubAsync("teleconsultationEventsHub", id, ("AnswerCall", two), ("AddPerson", two));
            await using var __ = events;
            var api = Api();
            // Waits for the first message, then clears the list, so only messages after the state
            // changes are counted.
            await HeardAsync(timesHeard, x => x.Count > 0);
            lock (timesHeard) timesHeard.Clear();

            // Versions alternate, so both createEvent endpoints reach the hub.
            foreach (var (version, state) in new[] { ("v2", 1), ("v3", 2), ("v2", 4), ("v3", 3) })
            {
                SetState(connection, id, state);
                await ModelAsync(await api.PostAsync($"/api/{version}/scheduling/teleconsultations.communications.createEvent", Json(new { teleconsultationId = id, teleconsultationState = state })));
            }
            // Answering needs state 2; the loop left the row in state 3.
            SetState(connection, id, 2);
            await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.patientAnswerCall", Json(new { teleconsultationId = id, notificationSystemIdentifier = "fcm-42" })));
            await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.addPersonToCall", Json(new { teleconsultationId = id, personIdentifier = new { id = "250001", idType = 2 }, personName = "Ana" })));

            var told = await HeardAsync(timesHeard, x => x.Contains($"Finish {id}"));
            // UpdateTime messages for this id are reduced to their name and Distinct keeps first
            // occurrences. For example, UpdateTime twice, then AboutToBegin, Cancel and Finish
            // become exactly four entries. An UpdateTime for another id would stay unmapped and
            // fail.
            Assert.Equal(new[] { "UpdateTime", $"AboutToBegin {id}", $"Cancel {id}", $"Finish {id}" }, told.Select(x => x.StartsWith("UpdateTime " + id) ? "UpdateTime" : x).Distinct());
            // Exactly these two, in this order.
            Assert.Equal(new[] { $"AnswerCall {id} fcm-42", $"AddPerson {id} Ana" }, await HeardAsync(eventsHeard, x => x.Count >= 2));
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.TeleconsultationVideoParticipant WHERE PkTeleconsultation = @id", new { id }));
        }

        [StandInFact]
        public async Task AFileIsAddedThroughV2ListedAndRead()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            // The row is moved to state 2 before the file is added.
            SetState(connection, id, 2);
            var api = Api();
            // 15 bytes: "%PDF-1.4" is 8, the newline 1, "%%EOF" 5 and the last newline 1, the
            // length the V3 listing must report.
            var pdf = new ByteArrayContent(Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n"));
            pdf.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/pdf");

            // The form fields are the teleconsultation id, an external id and the file part with
            // its name.
            await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.files.add", new MultipartFormDataContent
            {
                { new StringContent(id.ToString()), "teleconsultationId" }, { new StringContent("exame-42"), "externalId" }, { pdf, "file", "analises.pdf" }
            }));
            var listed = await ModelAsync(await api.GetAsync("/api/v2/scheduling/teleconsultations.files.listByTeleconsultation?teleconsultationId=" + id));
            var v3Listed = await ModelAsync(await api.GetAsync("/api/v3/scheduling/teleconsultations.files.listByTeleconsultation?teleconsultationId=" + id));
            // The file id from the V2 listing is used to read the content back through V2.
            var file = await ModelAsync(await api.GetAsync($"/api/v2/scheduling/teleconsultations.files.getByTeleconsultation?teleconsultationId={id}&fileId={listed[0].GetProperty("fileId").GetString()}"));

            Assert.Equal(("analises.pdf", 15), (v3Listed[0].GetProperty("fileName").GetString(), v3Listed[0].GetProperty("fileLength").GetInt32()));
            // The content comes back base64 encoded and must decode to the bytes sent.
            Assert.Equal(("analises.pdf", "%PDF-1.4\n%%EOF\n"), (file.GetProperty("fileName").GetString(), Encoding.ASCII.GetString(Convert.FromBase64String(file.GetProperty("fileBase64").GetString()))));
        }

        /// <summary>
        /// Both versions work on room 4201 with the same values, so the second pass overwrites the
        /// first with identical data. The doctor checks in, the room is listed for person 4201, and
        /// he checks out again. The room's info, read after check-out, still shows counts 2 and 3,
        /// because those counts were set directly.
        /// </summary>
        [StandInFact]
        public async Task AWaitingRoomsCountsAndTimeAreUpdatedItsDoctorChecksInAndOutAndItsSpecialtiesAreListed()
        {
            using var connection = Open();
            var api = Api();
            var expected = new DateTime(2026, 12, 13, 19, 30, 0);

            foreach (var version in new[] { "v2", "v3" })
            {
                var p = $"/api/{version}/scheduling/teleconsultations.waitingRooms.";
                await ModelAsync(await api.PostAsync(p + "updatePersonsCount", Json(new { teleconsultationWaitingRoomId = 4201, personsCount = 2 })));
                await ModelAsync(await api.PostAsync(p + "updatePatientsCount", Json(new { teleconsultationWaitingRoomId = 4201, patientsCount = 3 })));
                await ModelAsync(await api.PostAsync(p + "updateExpectedConsultationTime", Json(new { teleconsultationWaitingRoomId = 4201, expectedConsultationTime = expected })));
                await ModelAsync(await api.PostAsync(p + "checkIn", Json(new { personId = 4201 })));
                var byPerson = await ModelAsync(await api.GetAsync(p + "listByPerson?personId=4201"));
                await ModelAsync(await api.PostAsync(p + "checkOut", Json(new { personId = 4201 })));
                var specialties = await ModelAsync(await api.GetAsync(p + "listSpecialties"));
                var ofRoom = await ModelAsync(await api.GetAsync(p + "listSpecialtiesByWaitingRoom?waitingRoomId=4201"));
                var byId = await ModelAsync(await api.GetAsync(p + "info?id=4201"));
                var byCode = await ModelAsync(await api.GetAsync(p + "getByCode?code=4201"));
                var search = await ModelAsync(await api.GetAsync(p + "search?waitingRoomIds=4201"));

                // Single fails if person 4201 were linked to more than room 4201.
                Assert.Equal((4201, "Sala 42"), (byPerson.EnumerateArray().Single().GetProperty("id").GetInt32(), byPerson[0].GetProperty("name").GetString()));
                Assert.Contains(specialties.EnumerateArray(), x => x.GetProperty("specialtyName").GetString() == "Pneumologia" && x.GetProperty("roomIds").EnumerateArray().Any(r => r.GetInt32() == 4201));
                Assert.Equal(4201, ofRoom.EnumerateArray().Single().GetProperty("specialtyId").GetInt32());
                Assert.Equal((2, 3, expected), (byId.GetProperty("usersCount").GetInt32(), byId.GetProperty("patientsCount").GetInt32(), byId.GetProperty("expectedConsultationTime").GetDateTime()));
                Assert.Equal((4201, 4201), (byCode.GetProperty("id").GetInt32(), search[0].GetProperty("id").GetInt32()));
            }
        }

        /// <summary>
        /// Patient 2501 waits in room 2501 after ForNowAsync; both versions must report status 1.
        /// </summary>
        [StandInFact]
        public async Task TheWaitingRoomDetailsOfItsPatientAreGiven()
        {
            using var connection = Open();
            await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());

            foreach (var version in new[] { "v2", "v3" })
            {
                var details = await ModelAsync(await Api().GetAsync($"/api/{version}/scheduling/teleconsultations.waitingRooms.getPatientDetails?waitingRoomId=2501&patientId=2501"));
                Assert.Equal((2501, 1), (details.GetProperty("patientId").GetInt32(), details.GetProperty("status").GetInt32()));
            }
        }

        /// <summary>
        /// A type-6 event generated through V2 must leave exactly one such row, because each run
        /// uses a fresh teleconsultation. The survey is completed through a GET with the patient's
        /// Pk.
        /// </summary>
        [StandInFact]
        public async Task AV2EventIsRecordedAndTheSurveyOfThePatientIsCompleted()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            var api = Api();

            await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.generateEvent",
                Json(new { teleconsultationId = id, teleconsultationEventType = 6, personIdentifier = new { id = "250001", idType = 2 }, personName = "Dr. Luis Vaz" })));
            var survey = await ModelAsync(await api.GetAsync($"/api/v2/scheduling/teleconsultations.setSurveyCompleted?teleconsultationId={id}&patientPk=25000000-0000-0000-0000-000000000101"));

            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.TeleconsultationEvent WHERE PkTeleconsultation = @id AND PkEventType = 6", new { id }));
            Assert.Equal("Operation was executed with success", survey.GetProperty("message").GetString());
        }

        /// <summary>
        /// The arguments 4201 and "420001" are patient 4201 and her process number seeded in Open.
        /// Her earlier teleconsultations are finished and a device is registered, the steps
        /// ForNowAsync takes, but here against room 4201 through V2. The simulated payment's claim
        /// must carry procedure TC42, entity 4201 (her preferred health system) and patient 4201.
        /// </summary>
        [StandInFact]
        public async Task TheInsuredPatientsPaymentIsSimulatedAndHerForNowTeleconsultationCreatedThroughV2()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync(4201, "420001");
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 3 WHERE PkAppUser = @appUserId", new { appUserId });
            await DeviceAsync(appUserId);
            var api = Api();

            var simulated = await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.payments.simulate", Json(new { appUserId, waitingRoomId = 4201 })));
            var created = await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.create",
                Json(new { appUserId, waitingRoomId = 4201, observations = "Falta de ar", channel = 0, paymentId = await PaymentAsync(appUserId, 4201), creationMotivesIds = new[] { 2501 }, countries = new string[0] })));

            // The payment's id leads to its claim through PkTeleconsultationClaim.
            var claim = connection.QuerySingle<(string Code, int Entity, int Patient)>(@"SELECT c.BillingClinicalProcedureCode, c.PkEntity, c.PkPatient FROM M1TELECONSULTATION.TeleconsultationPayment p
INNER JOIN M1TELECONSULTATION.TeleconsultationClaim c ON c.Pk = p.PkTeleconsultationClaim WHERE p.Pk = @id", new { id = simulated.GetProperty("id").GetInt32() });
            Assert.Equal(("TC42", 4201, 4201), claim);
            Assert.Equal((4201, appUserId, "Pneumologia"), (created.GetProperty("waitingRoomId").GetInt32(), created.GetProperty("appUserId").GetInt32(), created.GetProperty("specialty").GetProperty("name").GetString()));
        }

        /// <summary>
        /// Her teleconsultation is created on a vacancy from 9:00 to 9:15 in the place's agenda.
        /// AddHours(9.25) is 9 hours 15 minutes. It is then rescheduled through V2 to 10:00 to
        /// 10:15. The response must keep the id and type 1, and its appointment must start at
        /// 10:00.
        /// </summary>
        [StandInFact]
        public async Task TheInsuredPatientsTeleconsultationIsScheduledOnAVacancyThroughV3AndRescheduledThroughV2()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync(4201, "420001");
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 3 WHERE PkAppUser = @appUserId", new { appUserId });
            await DeviceAsync(appUserId);
            // Her pairing in the organization of the place's agenda.
            connection.Execute("IF NOT EXISTS (SELECT 1 FROM M1APP.AppUserPatient WHERE PkAppUser = @appUserId AND PkOrganization = 2501) INSERT INTO M1APP.AppUserPatient (PkAppUser, PkOrganization, PkPatient) VALUES (@appUserId, 2501, 4201)", new { appUserId });
            // A day of its own in the agenda for each run.
            var day = new DateTime(2027, 3, 1).AddDays(connection.QuerySingle<int>("SELECT COUNT(*) FROM ORG_MARCACOES_AGENDA WHERE Pk_utente = '42000000-0000-0000-0000-000000000101'"));
            var api = Api();

            var created = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.createScheduled", Json(new
            {
                appUserId, waitingRoomId = 4201, observations = "Falta de ar", paymentId = await PaymentAsync(appUserId, 4201), creationMotivesIds = new[] { 2501 }, countries = new string[0],
                vacancy = new { scheduleOwners = new[] { "42000000-0000-0000-0000-000000000601" }, startDateTime = day.AddHours(9), endDateTime = day.AddHours(9.25) }
            })));
            var id = created.GetProperty("id").GetInt32();
            var rescheduled = await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.reschedule", Json(new
            {
                teleconsultationId = id, vacancy = new { scheduleOwners = new[] { "42000000-0000-0000-0000-000000000601" }, startDateTime = day.AddHours(10), endDateTime = day.AddHours(10.25) }
            })));

            Assert.Equal((id, 1), (rescheduled.GetProperty("id").GetInt32(), rescheduled.GetProperty("type").GetInt32()));
            Assert.Equal(day.AddHours(10), connection.QuerySingle<DateTime>("SELECT Inicio FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = @appointmentId", new { appointmentId = rescheduled.GetProperty("appointmentId").GetInt32() }));
        }

        /// <summary>
        /// Two doctors share specialty 4201, each with an agenda open all day. The first already
        /// has a teleconsultation at 8:00 on the run's day, and the vacancy at 9:00 lists him
        /// first. The appointment must still land in the second doctor's agenda.
        /// </summary>
        [StandInFact]
        public async Task AScheduledTeleconsultationGoesToTheDoctorWithNoTeleconsultationThatDay()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync(4201, "420001");
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 3 WHERE PkAppUser = @appUserId", new { appUserId });
            await DeviceAsync(appUserId);
            connection.Execute("IF NOT EXISTS (SELECT 1 FROM M1APP.AppUserPatient WHERE PkAppUser = @appUserId AND PkOrganization = 2501) INSERT INTO M1APP.AppUserPatient (PkAppUser, PkOrganization, PkPatient) VALUES (@appUserId, 2501, 4201)", new { appUserId });
            // Doctors 4211 and 4212, each with his own agenda open all day.
            var booked = Guid.Parse("42000000-0000-0000-0000-000000000311");
            var free = Guid.Parse("42000000-0000-0000-0000-000000000312");
            // Guarded by person 4211 alone, like Open's block, so both doctors and their agendas
            // are seeded once.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM ORG_PESSOAS WHERE M1SysClKey = 4211)
BEGIN
    SET IDENTITY_INSERT ORG_PESSOAS ON;
    INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa, Titulo, Nome, Nome_abreviado) VALUES (@booked, 0, 4211, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', '25000000-0000-0000-0000-0000000000cc', 1, 'Dr.', 'Rui Ocupado', 'Rui Ocupado');
    INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa, Titulo, Nome, Nome_abreviado) VALUES (@free, 0, 4212, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', '25000000-0000-0000-0000-0000000000cc', 1, 'Dra.', 'Ana Livre', 'Ana Livre');
    SET IDENTITY_INSERT ORG_PESSOAS OFF;
    INSERT INTO M1SYSTEM.ViewScheduleOwners (Pk, Agenda, Pk_tipo, Pk_organizacao) VALUES (@booked, 'Agenda 4211', 1, '25000000-0000-0000-0000-000000000001');
    INSERT INTO M1SYSTEM.ViewScheduleOwners (Pk, Agenda, Pk_tipo, Pk_organizacao) VALUES (@free, 'Agenda 4212', 1, '25000000-0000-0000-0000-000000000001');
    INSERT INTO ORG_DEFINICOES_AGENDA (Pk, M1SysClKey, Pk_agenda, Dia_semana, Hora_inicio, Hora_fim, Duracao, Descricao, Pk_especialidade, Sys_deleted)
    SELECT NEWID(), 4211, @booked, d.Day, '00:00', '23:59:59', 15, 'Teleconsulta', 4201, 0
    FROM (SELECT 0 AS Day UNION SELECT 1 UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6) d;
    INSERT INTO ORG_DEFINICOES_AGENDA (Pk, M1SysClKey, Pk_agenda, Dia_semana, Hora_inicio, Hora_fim, Duracao, Descricao, Pk_especialidade, Sys_deleted)
    SELECT NEWID(), 4212, @free, d.Day, '00:00', '23:59:59', 15, 'Teleconsulta', 4201, 0
    FROM (SELECT 0 AS Day UNION SELECT 1 UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6) d;
END", new { booked, free });
            // A day of its own for each run, on which doctor 4211 already has one teleconsultation.
            var day = new DateTime(2028, 3, 1).AddDays(connection.QuerySingle<int>("SELECT COUNT(*) FROM ORG_MARCACOES_AGENDA WHERE Pk_agenda = @booked", new { booked }));
            // Contact type 6 marks the booked doctor's 8:00 to 8:15 appointment the same way the
            // arrived appointment helper marks its own. Its key is the table's largest M1SysClKey
            // plus 1; ISNULL makes it 1 on an empty table. Each run adds one appointment to this
            // agenda, so the day offset moves on by one day.
            connection.Execute(@"INSERT INTO ORG_MARCACOES_AGENDA (Pk, Sys_deleted, M1SysClKey, Pk_organizacao, Pk_utente, Pk_agenda, Pk_estado_presenca_utente, Tipo_contacto, Inicio, Fim)
VALUES (NEWID(), 0, @id, '25000000-0000-0000-0000-000000000001', '42000000-0000-0000-0000-000000000101', @booked, 1, 6, @start, @end)",
                new { id = connection.QuerySingle<long>("SELECT ISNULL(MAX(M1SysClKey), 0) + 1 FROM ORG_MARCACOES_AGENDA"), booked, start = day.AddHours(8), end = day.AddHours(8.25) });

            await ModelAsync(await Api().PostAsync("/api/v3/scheduling/teleconsultations.createScheduled", Json(new
            {
                appUserId, waitingRoomId = 4201, observations = "Falta de ar", paymentId = await PaymentAsync(appUserId, 4201), creationMotivesIds = new[] { 2501 }, countries = new string[0],
                vacancy = new { scheduleOwners = new[] { booked, free }, startDateTime = day.AddHours(9), endDateTime = day.AddHours(9.25) }
            })));

            // Read by start time and patient, so the 8:00 appointment is not matched.
            Assert.Equal(free, connection.QuerySingle<Guid>("SELECT Pk_agenda FROM ORG_MARCACOES_AGENDA WHERE Inicio = @start AND Pk_utente = '42000000-0000-0000-0000-000000000101'", new { start = day.AddHours(9) }));
        }

        /// <summary>
        /// Her arrived teleconsultation appointment (<paramref name="appointmentId"/>) in agenda 4201, paid by her plan, and
        /// the installation's waiting room for scheduled teleconsultations (setting ScheduleWaitingRoomId, 0).
        /// </summary>
        private static void ArrivedTeleconsultationAppointment(System.Data.SqlClient.SqlConnection connection, int appointmentId)
        {
            // Presence state 2 is the arrived state the schedule endpoints accept;
            // ClinicalRecord's state 1 is refused. The appointment is paid through her plan link
            // 841. Waiting room 0 is created once with its specialty 4201 and only type 1. The key
            // pads the id with format "0000": 4221 gives 42000000-0000-0000-0000-000000004221. A
            // five-digit id would make 13 digits, and the Guid constructor would throw.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = @appointmentId)
    INSERT INTO ORG_MARCACOES_AGENDA (Pk, Sys_deleted, M1SysClKey, Pk_organizacao, Pk_utente, Pk_agenda, Pk_estado_presenca_utente, Tipo_contacto, Pk_plano_saude_responsavel_por_pagamento, Inicio, Fim)
    VALUES (@key, 0, @appointmentId, '25000000-0000-0000-0000-000000000001', '42000000-0000-0000-0000-000000000101', '42000000-0000-0000-0000-000000000601', 2, 6, '42000000-0000-0000-0000-000000000841', '2027-02-01 11:00', '2027-02-01 11:15');
IF NOT EXISTS (SELECT 1 FROM M1TELECONSULTATION.WaitingRoom WHERE Pk = 0)
BEGIN
    SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom ON;
    INSERT INTO M1TELECONSULTATION.WaitingRoom (Pk, M1SysDeleted, Name, Code, PatientCount, PersonCount, PkPlace, SlotDuration, MinimumWaitingTime, MaximumContactAttempts) VALUES (0, 0, 'Agendadas', '0', 0, 0, '42000000-0000-0000-0000-000000000601', 15, 5, 3);
    SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom OFF;
    INSERT INTO M1TELECONSULTATION.WaitingRoomSpecialtyLink (M1SysDeleted, PkWaitingRoom, PkSpecialty, CustomSpecialtyName) VALUES (0, 0, 4201, 'Pneumologia');
    INSERT INTO M1TELECONSULTATION.WaitingRoomTeleconsultationTypeLink (M1SysDeleted, PkWaitingRoom, PkTeleconsultationType) VALUES (0, 0, 1);
END", new { appointmentId, key = new Guid("42000000-0000-0000-0000-00000000" + appointmentId.ToString("0000")) });
        }

        [StandInFact]
        public async Task TheInsuredPatientsArrivedTeleconsultationAppointmentIsScheduledAsATeleconsultationThroughV2()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync(4201, "420001");
            ArrivedTeleconsultationAppointment(connection, 4221);

            // Only the appointment and a creation motive are sent; app user, type and room are
            // derived from it.
            await ModelAsync(await Api().PostAsync("/api/v2/scheduling/teleconsultations.schedule", Json(new { appointmentId = 4221, creationMotivesIds = new[] { 2501 } })));

            // Found through the appointment link, so only the teleconsultation made for 4221
            // matches.
            var scheduled = connection.QuerySingle<(int AppUser, int Type, int WaitingRoom)>(@"SELECT t.PkAppUser, t.PkTeleconsultationType, t.PkWaitingRoom FROM M1TELECONSULTATION.Teleconsultation t
INNER JOIN M1PATIENT.Teleconsultation pt ON pt.PkTeleconsultation = t.Pk WHERE pt.PkAppointment = 4221");
            // The paired app user, type 1 and waiting room 0.
            Assert.Equal((appUserId, 1, 0), scheduled);
        }

        [StandInFact]
        public async Task TheInsuredPatientsArrivedTeleconsultationAppointmentGetsItsTeleconsultationThroughM1()
        {
            using var connection = Open();
            var appUserId = await teleconsultations.PairedAppUserAsync(4201, "420001");
            // Appointment 4222's encounter in specialty 4201, whose teleconsultation procedure organization 2501 allows.
            ArrivedTeleconsultationAppointment(connection, 4222);
            // The encounter Guid follows ClinicalRecord's pattern for 4222, in specialty 4201.
            // Link 4201 is opened to organization 2501 for teleconsultation only, not face-to-face
            // appointments.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM CLI_CONTACTOS_UTENTES WHERE Pk = '42000000-0000-0001-0000-000000004222')
    INSERT INTO CLI_CONTACTOS_UTENTES (Pk, Data, Pk_marcacao, Pk_Utente, Tipo_contacto, Estado_contacto, Sys_deleted, Pk_especialidade) VALUES ('42000000-0000-0001-0000-000000004222', '2027-02-01 11:00', '42000000-0000-0000-0000-000000004222', '42000000-0000-0000-0000-000000000101', 1, 1, 0, 4201);
IF NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.SchedulingSpecialtyClinicalProcedureOrganizationLink WHERE PkSchedulingSpecialtyClinicalProcedureLink = 4201)
    INSERT INTO M1ORGANIZATION.SchedulingSpecialtyClinicalProcedureOrganizationLink (PkSchedulingSpecialtyClinicalProcedureLink, PkOrganization, AllowFaceToFaceAppointment, AllowTeleconsultation) VALUES (4201, 2501, 0, 1);");

            // The M1 endpoint is reached through its own client name, and only the appointment id
            // is sent.
            await ModelAsync(await fixture.CreateClient("m1.scheduling.teleconsultation").PostAsync("/api/v1/m1/scheduling/teleconsultations.create", Json(new { appointmentId = 4222 })));

            var created = connection.QuerySingle<(int AppUser, int Type, int WaitingRoom)>(@"SELECT t.PkAppUser, t.PkTeleconsultationType, t.PkWaitingRoom FROM M1TELECONSULTATION.Teleconsultation t
INNER JOIN M1PATIENT.Teleconsultation pt ON pt.PkTeleconsultation = t.Pk WHERE pt.PkAppointment = 4222");
            Assert.Equal((appUserId, 1, 0), created);
        }

        /// <summary>
        /// Appointment 4299 is never inserted, and the error echoes it in invalidData. Appointment
        /// 4217 comes from ClinicalRecord with presence state 1, so it is refused by state.
        /// </summary>
        [StandInFact]
        public async Task SchedulingAnUnknownOrNotArrivedAppointmentIsAHandledError()
        {
            using var connection = Open();
            var (id, _) = await ForNowAsync(connection, await teleconsultations.PairedAppUserAsync());
            ClinicalRecord(connection, id, 4217);
            var api = Api();

            var unknown = await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.schedule", Json(new { appointmentId = 4299, creationMotivesIds = new[] { 2501 } })), HttpStatusCode.UnprocessableEntity);
            var notArrived = await ModelAsync(await api.PostAsync("/api/v2/scheduling/teleconsultations.schedule", Json(new { appointmentId = 4217, creationMotivesIds = new[] { 2501 } })), HttpStatusCode.UnprocessableEntity);

            Assert.Equal("4299", Error(unknown).GetProperty("invalidData")[0].GetString());
            Assert.Equal("Invalid appointment state", Error(notArrived).GetProperty("description").GetString());
        }
    }
}
