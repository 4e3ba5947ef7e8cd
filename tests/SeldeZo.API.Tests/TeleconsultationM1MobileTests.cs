/*
 * Integration tests that drive the doctor-side (M1) and app-side (mobile) teleconsultation
 * endpoints through HTTP clients from one shared host fixture, seed rows with Dapper SQL, and
 * check both the JSON responses and the database rows afterwards. A TeleconsultationTests instance
 * built on the same fixture supplies the connection, paired and registered app users,
 * teleconsultations and app-user clients, and its static ModelAsync and Json helpers are imported
 * for every request. Most seeding is guarded by IF NOT EXISTS or a key lookup, so repeated runs
 * against the same database reuse the fixed ids of 4301 and up instead of inserting duplicates.
 * Tests that need a patient already waiting call ForNowInRoomAsync, which must run its claim,
 * payment and creation requests in that order. When ModelAsync is given an expected status such as
 * UnprocessableEntity, the test then reads the error details from the body it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static SeldeZo.API.Tests.TeleconsultationTests;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The M1 and mobile teleconsultation jobs: waiting rooms of a person, motives, the doctor's and the app's call events,
    /// files, the next patient, SOAP start and cancel, check-in and leaving, payment states, billing rules, specialty
    /// procedures, the transfer and cancel of an appointment's teleconsultation, the summary event, notification samples,
    /// the video pages and the V2 waiting room of an appointment, on the rows of <see cref="TeleconsultationTests"/> (organization, patient, person and
    /// waiting room 2501) and rows of their own (ids 4301 on).
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class TeleconsultationM1MobileTests
    {
        /// <summary>
        /// Both route prefixes end with a dot, so an action name is appended directly; M1 + "start"
        /// gives "/api/v1/m1/scheduling/teleconsultations.start".
        /// </summary>
        private const string M1 = "/api/v1/m1/scheduling/teleconsultations.";
        private const string Mobile = "/api/v1/mobile/scheduling/teleconsultations.";

        private readonly ApiHostFixture fixture;
        /// <summary>
        /// Built on the same fixture as this class, so the rows and clients it creates share the
        /// host and database these tests use.
        /// </summary>
        private readonly TeleconsultationTests teleconsultations;

        public TeleconsultationM1MobileTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
            teleconsultations = new TeleconsultationTests(fixture);
        }

        /// <summary>
        /// Creates a new client under the M1 client name on each call; a test takes one and reuses
        /// it for its whole sequence of requests.
        /// </summary>
        private HttpClient M1Client() => fixture.CreateClient("m1.scheduling.teleconsultation");

        /// <summary>
        /// An appointment of the patient (key given; its id the next free one, as the legacy system gives them, so that the ids
        /// it gives stay apart), with more columns if given; returns its id.
        /// </summary>
        private static long AddAppointment(System.Data.SqlClient.SqlConnection connection, string pk, string patientPk, DateTime start, string columns = "", string values = "")
        {
            // The insert runs only when no row has this key, so a second call with the same key
            // returns the first row's id and ignores the new start time and extra columns.
            if (connection.QuerySingle<int>("SELECT COUNT(*) FROM ORG_MARCACOES_AGENDA WHERE Pk = @pk", new { pk }) == 0)
            {
                // The new id is one more than the largest M1SysClKey, or 1 when the table is
                // empty; for example, with a largest key of 57 the appointment gets 58.
                var id = connection.QuerySingle<long>("SELECT ISNULL(MAX(M1SysClKey), 0) + 1 FROM ORG_MARCACOES_AGENDA");
                // The extra columns and values are pasted into the SQL text, so each must begin
                // with a comma and the two must match in count and order. The end time is always
                // start plus 15 minutes, so 11:00 gives 11:15.
                connection.Execute($"INSERT INTO ORG_MARCACOES_AGENDA (Pk, Sys_deleted, M1SysClKey, Pk_utente, Inicio, Fim{columns}) VALUES (@pk, 0, @id, @patientPk, @start, @end{values})",
                    new { pk, id, patientPk, start, end = start.AddMinutes(15) });
            }
            // Reading the id back by key returns the same id whether the row was just inserted or
            // already existed.
            return connection.QuerySingle<long>("SELECT M1SysClKey FROM ORG_MARCACOES_AGENDA WHERE Pk = @pk", new { pk });
        }

        /// <summary>
        /// An appointment of patient 2501 at the place of waiting room 2501, its encounter in specialty 2501 and the doctor's
        /// SOAP (4301); with a teleconsultation given, the SOAP is the teleconsultation's (M1PATIENT.Teleconsultation). Returns
        /// the appointment's id.
        /// </summary>
        private static long AddSoap(System.Data.SqlClient.SqlConnection connection, int? teleconsultationId = null)
        {
            // The appointment key is fixed, so every call shares one appointment at 2026-12-13
            // 11:00 for patient 2501.
            var appointmentId = AddAppointment(connection, "43000000-0000-0000-0000-000000000711", "25000000-0000-0000-0000-000000000101", new DateTime(2026, 12, 13, 11, 0, 0));
            // The encounter and the doctor's intervenient row are inserted once, keyed on
            // intervenient 4301. The M1PATIENT.Teleconsultation row is outside that block, and it
            // is written only when a teleconsultation id is passed, linking that teleconsultation
            // to the appointment with PkSOAP 4301.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM CLI_INTERVINIENTES_CONTACTOS_UTENTES WHERE M1SysClKey = 4301)
BEGIN
    INSERT INTO CLI_CONTACTOS_UTENTES (Pk, Data, Pk_marcacao, Pk_Utente, Tipo_contacto, Estado_contacto, Sys_deleted, Pk_especialidade) VALUES ('43000000-0000-0000-0000-000000000721', '2026-12-13 11:00', '43000000-0000-0000-0000-000000000711', '25000000-0000-0000-0000-000000000101', 1, 1, 0, 2501);
    INSERT INTO CLI_INTERVINIENTES_CONTACTOS_UTENTES (Pk, Pk_utilizador, Pk_contacto, Pk_utente, M1SysClKey, Sys_deleted) VALUES ('43000000-0000-0000-0000-000000000731', '25000000-0000-0000-0000-000000000201', '43000000-0000-0000-0000-000000000721', '25000000-0000-0000-0000-000000000101', 4301, 0);
END
IF @teleconsultationId IS NOT NULL
    INSERT INTO M1PATIENT.Teleconsultation (PkTeleconsultation, M1SysDeleted, PkAppointment, PkSOAP, M1SysInsertDate) VALUES (@teleconsultationId, 0, @appointmentId, 4301, GETDATE());",
                new { teleconsultationId, appointmentId });
            return appointmentId;
        }

        /// <summary>
        /// A for-now teleconsultation the app user of patient 2501 waits with in waiting room 2501 (its earlier ones finished),
        /// created through the API as the app's patient enters the room.
        /// </summary>
        private async Task<(int AppUserId, int DeviceId, int TeleconsultationId)> ForNowInRoomAsync(System.Data.SqlClient.SqlConnection connection)
        {
            // The registration supplies both the app user and the device id, which the leave and
            // call-event requests send later.
            var (appUserId, deviceId) = await teleconsultations.RegisteredAppUserAsync();
            // Sets every earlier teleconsultation of this app user to state 3 before the new one
            // is created, so none is left in the state an earlier test gave it.
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 3 WHERE PkAppUser = @appUserId", new { appUserId });
            var api = fixture.CreateClient("scheduling.teleconsultation");
            // Each request uses the id returned by the one before: the simulated claim gives the
            // claim id for the payment, and the payment id goes into createForNow.
            var claim = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.claims.simulate", Json(new { appUserId, waitingRoomId = 2501 })));
            var payment = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.payments.create", Json(new { appUserId, teleconsultationClaimId = claim.GetProperty("id").GetInt32() })));
            // The teleconsultation is created for waiting room 2501 with motive 2501, channel 0
            // and an empty country list.
            var created = await ModelAsync(await api.PostAsync("/api/v3/scheduling/teleconsultations.createForNow",
                Json(new { appUserId, waitingRoomId = 2501, observations = "Tosse", channel = 0, paymentId = payment.GetProperty("id").GetInt32(), creationMotivesIds = new[] { 2501 }, countries = new string[0] })));
            return (appUserId, deviceId, created.GetProperty("id").GetInt32());
        }

        /// <summary>
        /// QuerySingle throws unless exactly one teleconsultation has this id, so a wrong id fails
        /// the test here rather than returning a default.
        /// </summary>
        private static int State(System.Data.SqlClient.SqlConnection connection, int teleconsultationId) =>
            connection.QuerySingle<int>("SELECT PkTeleconsultationState FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @teleconsultationId", new { teleconsultationId });

        /// <summary>Patient 4301 (process number 430001) of organization 2501.</summary>
        private static void AddPatient(System.Data.SqlClient.SqlConnection connection)
        {
            // An explicit value is written into the table's identity column, which SQL Server
            // allows only while IDENTITY_INSERT is ON. It is switched off again because only one
            // table per session can have it on.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM CLI_UTENTES WHERE M1SysClKey = 4301)
BEGIN
    SET IDENTITY_INSERT CLI_UTENTES ON;
    INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES ('43000000-0000-0000-0000-000000000101', 4301, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', 430001, 'Joana Plano', '1990-07-08', 1, 0);
    SET IDENTITY_INSERT CLI_UTENTES OFF;
END");
        }

        /// <summary>
        /// Event types are returned in order of their row Pk; tests compare this array against the
        /// expected sequence of events.
        /// </summary>
        private static int[] Events(System.Data.SqlClient.SqlConnection connection, int teleconsultationId) =>
            connection.Query<int>("SELECT PkEventType FROM M1TELECONSULTATION.TeleconsultationEvent WHERE PkTeleconsultation = @teleconsultationId ORDER BY Pk", new { teleconsultationId }).ToArray();

        [StandInFact]
        public async Task APersonChecksInListsTheirWaitingRoomsAndChecksOut()
        {
            using var connection = teleconsultations.Open();
            var m1 = M1Client();

            // The list is read between check-in and check-out, so it reflects the person while
            // checked in; the final check-out leaves person 2501 as it was for other tests.
            await ModelAsync(await m1.PostAsync(M1 + "waitingRooms.checkInPerson", Json(new { personId = 2501 })));
            var listed = await ModelAsync(await m1.GetAsync(M1 + "waitingRooms.listByPerson?personId=2501"));
            await ModelAsync(await m1.PostAsync(M1 + "waitingRooms.checkOutPerson", Json(new { personId = 2501 })));

            // Single throws if room 2501 is missing or listed more than once, so this line also
            // checks that the room appears exactly once.
            var room = listed.EnumerateArray().Single(x => x.GetProperty("id").GetInt32() == 2501);
            Assert.Equal(("Sala 25", "Clinica Geral"), (room.GetProperty("name").GetString(), room.GetProperty("specialty").GetProperty("name").GetString()));
        }

        [StandInFact]
        public async Task TheAppListsTheMotivesOfACategory()
        {
            using var connection = teleconsultations.Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();

            // Category 1 is the only filter sent; the assertion expects motive 2501, seeded with
            // the shared rows, to be among the results.
            var motives = await ModelAsync(await teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation").GetAsync(Mobile + "listEventMotives?category=1"));

            var motive = motives.EnumerateArray().Single(x => x.GetProperty("id").GetInt32() == 2501);
            Assert.Equal(("Febre", "FEBRE"), (motive.GetProperty("name").GetString(), motive.GetProperty("code").GetString()));
        }

        [StandInFact]
        public async Task TheDoctorsCallIsStartedSwitchedToAudioFailedAndEndedAndItsEventsAreRead()
        {
            using var connection = teleconsultations.Open();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, await teleconsultations.PairedAppUserAsync());
            var m1 = M1Client();

            // The four call actions run in order and the test expects each to add one event, so
            // the event table ends as 1, 13, 20, 5 in request order.
            await ModelAsync(await m1.PostAsync(M1 + "video.startCall", Json(new { teleconsultationId })));
            var started = await ModelAsync(await m1.GetAsync($"{M1}getTeleconsultationEvent?teleconsultationId={teleconsultationId}&eventType=1"));
            // The last registered event of type 1 is expected to be the same row that
            // getTeleconsultationEvent returned, since only one start was made.
            var last = await ModelAsync(await m1.GetAsync($"{M1}getLastRegisteredEvent?teleconsultationId={teleconsultationId}&eventType=1"));
            await ModelAsync(await m1.PostAsync(M1 + "video.changeCommunicationChannel", Json(new { teleconsultationId, channel = 1 })));
            await ModelAsync(await m1.PostAsync(M1 + "video.setCallError", Json(new { teleconsultationId })));
            await ModelAsync(await m1.PostAsync(M1 + "video.endCall", Json(new { teleconsultationId })));
            // No event of type 14 is registered in this sequence, so asking for the last one is
            // expected to be refused with 422.
            await ModelAsync(await m1.GetAsync($"{M1}getLastRegisteredEvent?teleconsultationId={teleconsultationId}&eventType=14"), HttpStatusCode.UnprocessableEntity);

            Assert.Equal((teleconsultationId, 1), (started.GetProperty("teleconsultationId").GetInt32(), started.GetProperty("teleconsultationEventType").GetInt32()));
            Assert.Equal(started.GetProperty("id").GetInt32(), last.GetProperty("id").GetInt32());
            Assert.Equal(new[] { 1, 13, 20, 5 }, Events(connection, teleconsultationId));
            // Switching to channel 1 is expected to leave the teleconsultation marked as audio
            // only, even after the error and end calls that follow.
            Assert.True(connection.QuerySingle<bool>("SELECT IsAudioOnly FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @teleconsultationId", new { teleconsultationId }));
        }

        [StandInFact]
        public async Task TheAppRegistersThePatientsCallEventsInAConsultation()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, deviceId) = await teleconsultations.RegisteredAppUserAsync();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            // State 2 is written directly before the app registers events; the app's requests run
            // against the teleconsultation in that state.
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 2 WHERE Pk = @teleconsultationId", new { teleconsultationId });
            var app = teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation");

            // The route is built from each name, so "Answer" posts to registerPatientAnswerCall.
            // Each request sends the device id from the registration.
            foreach (var call in new[] { "Answer", "Receive", "In", "Hangup", "Reject", "Error", "OnAnother" })
                await ModelAsync(await app.PostAsync($"{Mobile}registerPatient{call}Call", Json(new { teleconsultationId, deviceId })));

            // One event per request is expected, in the same order as the names posted.
            Assert.Equal(new[] { 2, 22, 23, 4, 14, 20, 24 }, Events(connection, teleconsultationId));
        }

        [StandInFact]
        public async Task AFileTheAppAddsIsReadAndDeletedByTheDoctorAndThenIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 2 WHERE Pk = @teleconsultationId", new { teleconsultationId });
            // The bytes form a minimal PDF body, and the content type is set so that the upload is
            // sent as application/pdf under the file name analise.pdf.
            var pdf = new ByteArrayContent(Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n"));
            pdf.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/pdf");

            await ModelAsync(await teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation").PostAsync(Mobile + "files.add", new MultipartFormDataContent
            {
                { new StringContent(teleconsultationId.ToString()), "teleconsultationId" }, { pdf, "file", "analise.pdf" }
            }));
            // The add response is not read, so the file id is taken from the upload table, which
            // holds exactly one file for this teleconsultation.
            var fileId = connection.QuerySingle<int>("SELECT Pk FROM M1TEMPORARY.TeleconsultationFileUpload WHERE PkTeleconsultation = @teleconsultationId", new { teleconsultationId });
            var m1 = M1Client();
            var file = await ModelAsync(await m1.GetAsync($"{M1}files.getByTeleconsultation?teleconsultationId={teleconsultationId}&fileId={fileId}"));
            // The delete endpoint takes the file id as a string, unlike the query string of the
            // read.
            await ModelAsync(await m1.PostAsync(M1 + "files.deleteByTeleconsultation", Json(new { teleconsultationId, fileId = fileId.ToString() })));
            // Reading the same file after deletion is expected to fail with 422 and the "File
            // doesn't exist" description.
            var deleted = await ModelAsync(await m1.GetAsync($"{M1}files.getByTeleconsultation?teleconsultationId={teleconsultationId}&fileId={fileId}"), HttpStatusCode.UnprocessableEntity);

            // The returned base64 is decoded and compared with the uploaded bytes, so the file
            // must come back byte for byte.
            Assert.Equal(("analise.pdf", "%PDF-1.4\n%%EOF\n"), (file.GetProperty("fileName").GetString(), Encoding.ASCII.GetString(Convert.FromBase64String(file.GetProperty("fileBase64").GetString()))));
            Assert.Equal("File doesn't exist", deleted.GetProperty("details")[0].GetProperty("description").GetString());
            Assert.Equal(0, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TEMPORARY.TeleconsultationFileUpload WHERE Pk = @fileId", new { fileId }));
        }

        [StandInFact]
        public async Task AFileOfAnotherTeleconsultationIsNotDeletedThroughThisOne()
        {
            using var connection = teleconsultations.Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            var otherId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            // Only the other teleconsultation is set to state 2, and the file is uploaded into it
            // rather than into the first one.
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 2 WHERE Pk = @otherId", new { otherId });
            var pdf = new ByteArrayContent(Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n"));
            pdf.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/pdf");
            await ModelAsync(await teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation").PostAsync(Mobile + "files.add", new MultipartFormDataContent
            {
                { new StringContent(otherId.ToString()), "teleconsultationId" }, { pdf, "file", "outra.pdf" }
            }));
            var fileId = connection.QuerySingle<int>("SELECT Pk FROM M1TEMPORARY.TeleconsultationFileUpload WHERE PkTeleconsultation = @otherId", new { otherId });

            // The delete names the first teleconsultation with the other one's file id; it is
            // expected to be refused as if the file did not exist.
            var refused = await ModelAsync(await M1Client().PostAsync(M1 + "files.deleteByTeleconsultation", Json(new { teleconsultationId, fileId = fileId.ToString() })), HttpStatusCode.UnprocessableEntity);

            Assert.Equal("File doesn't exist", refused.GetProperty("details")[0].GetProperty("description").GetString());
            // The upload row must still be there, so the refused delete removed nothing.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TEMPORARY.TeleconsultationFileUpload WHERE Pk = @fileId", new { fileId }));
        }

        [StandInFact]
        public async Task TheAppEvaluatesATeleconsultationItCanLeave()
        {
            using var connection = teleconsultations.Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            var app = teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation");

            // Whether the teleconsultation can be left is read before the evaluation is posted.
            var canLeave = await ModelAsync(await app.GetAsync(Mobile + "canLeave?teleconsultationId=" + teleconsultationId));
            await ModelAsync(await app.PostAsync(Mobile + "evaluate", Json(new { teleconsultationId, evaluation = 4 })));

            Assert.True(canLeave.GetProperty("canLeave").GetBoolean());
            // Exactly one evaluation row is expected for this teleconsultation after a single
            // evaluate call.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.TeleconsultationEvaluation WHERE PkTeleconsultation = @teleconsultationId", new { teleconsultationId }));
        }
        [StandInFact]
        public async Task TheDoctorStartsATeleconsultationOnTheirSoapAndFinishesItAndAnUnknownSoapIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            // The SOAP rows are created without a teleconsultation, so SOAP 4301 exists but is not
            // yet linked to the one created next.
            AddSoap(connection);
            var (_, _, teleconsultationId) = await ForNowInRoomAsync(connection);
            var m1 = M1Client();
            // The doctor takes the next patient from waiting room 2501 before starting; the
            // response is not read here.
            await ModelAsync(await m1.PostAsync(M1 + "getNextTeleconsultation", Json(new { waitingRoomId = 2501, personId = 2501 })));

            // SOAP 4399 is never seeded, so starting on it is expected to be refused with "SOAP
            // doesn't exist".
            var unknown = await ModelAsync(await m1.PostAsync(M1 + "start", Json(new { teleconsultationId, soapId = 4399 })), HttpStatusCode.UnprocessableEntity);
            await ModelAsync(await m1.PostAsync(M1 + "start", Json(new { teleconsultationId, soapId = 4301 })));
            // After a start on SOAP 4301, exactly one link row is expected for this
            // teleconsultation, and it must point to SOAP 4301.
            var soap = connection.QuerySingle<int>("SELECT PkSOAP FROM M1PATIENT.Teleconsultation WHERE PkTeleconsultation = @teleconsultationId", new { teleconsultationId });
            await ModelAsync(await m1.PostAsync(M1 + "finish", Json(new { teleconsultationId })));

            Assert.Equal("SOAP doesn't exist", unknown.GetProperty("details")[0].GetProperty("description").GetString());
            Assert.Equal(4301, soap);
            // Finishing is expected to leave the teleconsultation in state 3.
            Assert.Equal(3, State(connection, teleconsultationId));
        }

        [StandInFact]
        public async Task TheDoctorTakesTheNextPatientAndCancelsTheSoapTeleconsultationForAReasonAndAnUnknownReasonIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            // Seeds state motive 4302 once, with category 3 and communication step 4;
            // IDENTITY_INSERT is needed because its Pk is given explicitly.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM M1TELECONSULTATION.TeleconsultationStateMotive WHERE Pk = 4302)
BEGIN
    SET IDENTITY_INSERT M1TELECONSULTATION.TeleconsultationStateMotive ON;
    INSERT INTO M1TELECONSULTATION.TeleconsultationStateMotive (Pk, M1SysDeleted, PkTeleconsultationStateMotiveCategory, Name, Code, PkCommunicationStep) VALUES (4302, 0, 3, 'Sem ligacao', '4302', 4);
    SET IDENTITY_INSERT M1TELECONSULTATION.TeleconsultationStateMotive OFF;
END");
            var (_, _, teleconsultationId) = await ForNowInRoomAsync(connection);
            var m1 = M1Client();

            // The teleconsultation just created through ForNowInRoomAsync is expected to be the
            // one handed out, with the room's specialty name.
            var next = await ModelAsync(await m1.PostAsync(M1 + "getNextTeleconsultation", Json(new { waitingRoomId = 2501, personId = 2501 })));
            // Reason 4399 is never seeded, so the first cancel is expected to be refused with
            // "Cancel reason doesn't exist" before the valid cancel runs.
            var unknown = await ModelAsync(await m1.PostAsync(M1 + "cancelSOAPTeleconsultation", Json(new { teleconsultationId, cancelReasonId = 4399 })), HttpStatusCode.UnprocessableEntity);
            await ModelAsync(await m1.PostAsync(M1 + "cancelSOAPTeleconsultation", Json(new { teleconsultationId, cancelReasonId = 4302 })));

            Assert.Equal((teleconsultationId, "Clinica Geral"), (next.GetProperty("id").GetInt32(), next.GetProperty("specialty").GetProperty("name").GetString()));
            Assert.Equal("Cancel reason doesn't exist", unknown.GetProperty("details")[0].GetProperty("description").GetString());
            // The cancel with reason 4302 is expected to set state 4 and to add an event of type
            // 10.
            Assert.Equal(4, State(connection, teleconsultationId));
            Assert.Contains(10, Events(connection, teleconsultationId));
        }

        [StandInFact]
        public async Task ThePatientLeavesTheWaitingRoom()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, deviceId, teleconsultationId) = await ForNowInRoomAsync(connection);

            // The app leaves with the device id from the registration inside ForNowInRoomAsync.
            await ModelAsync(await teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation").PostAsync(Mobile + "leave", Json(new { teleconsultationId, deviceId })));

            // After leaving, the test expects state 4 and an event of type 7.
            Assert.Equal(4, State(connection, teleconsultationId));
            Assert.Contains(7, Events(connection, teleconsultationId));
        }

        [StandInFact]
        public async Task ThePatientLeavesAfterTheRemoteRoomLostTheirSession()
        {
            using var connection = teleconsultations.Open();
            var (appUserId, deviceId, teleconsultationId) = await ForNowInRoomAsync(connection);
            // The remote room service is resolved from a new scope and the user is removed from
            // room 2501 first; GetRequiredService throws if the service is not registered.
            using (var scope = fixture.Services.CreateScope())
                Assert.True(await scope.ServiceProvider.GetRequiredService<SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure.ITeleconsultationRemoteService>().LeaveRoomAsync(2501, appUserId));

            // The leave request comes after the remote room no longer holds the user, and it is
            // still expected to succeed.
            await ModelAsync(await teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation").PostAsync(Mobile + "leave", Json(new { teleconsultationId, deviceId })));

            // The outcome must match the plain leave test: state 4 and an event of type 7.
            Assert.Equal(4, State(connection, teleconsultationId));
            Assert.Contains(7, Events(connection, teleconsultationId));
        }

        [StandInFact]
        public async Task ThePaymentStateOfATeleconsultationsAppointmentAndEpisodeIsReadAndAnUnknownAppointmentIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, await teleconsultations.PairedAppUserAsync());
            // Links the teleconsultation to the fixed SOAP appointment, and keeps the numeric
            // appointment id for the episode row below.
            var appointmentId = AddSoap(connection, teleconsultationId);
            var m1 = M1Client();

            // The payment state is looked up by the appointment's key, the same GUID that AddSoap
            // uses, not by its numeric id.
            var appointment = await ModelAsync(await m1.GetAsync(M1 + "payments.getAppointmentPaymentState?pkAppointment=43000000-0000-0000-0000-000000000711"));
            var unknown = await ModelAsync(await m1.GetAsync(M1 + "payments.getAppointmentPaymentState?pkAppointment=43000000-0000-0000-0000-000000009999"), HttpStatusCode.UnprocessableEntity);
            // The episode is inserted once, pointing at the numeric appointment id, and only after
            // the appointment lookups have run.
            connection.Execute("IF NOT EXISTS (SELECT 1 FROM M1PATIENT.ClinicalEpisode WHERE Pk = '43000000-0000-0000-0000-000000000741') INSERT INTO M1PATIENT.ClinicalEpisode (Pk, M1SysDeleted, PkPatient, PkAppointment, StartDate, PkOrganization) VALUES ('43000000-0000-0000-0000-000000000741', 0, 2501, @appointmentId, '2026-12-13 11:00', 2501)", new { appointmentId });
            var episode = await ModelAsync(await m1.GetAsync(M1 + "payments.getEpisodePaymentState?pkEpisode=43000000-0000-0000-0000-000000000741"));

            // Both the appointment and the episode are expected to report payment state 1.
            Assert.Equal((1, 1), (appointment.GetProperty("paymentState").GetInt32(), episode.GetProperty("paymentState").GetInt32()));
            Assert.Equal("Appointment doesn't exist", unknown.GetProperty("details")[0].GetProperty("description").GetString());
        }

        [StandInFact]
        public async Task TheSpecialtyProceduresOfAWaitingRoomAreReadForAnOrganizationAndAnotherOrganizationIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            // The whole block runs only while no procedure link exists for specialty 4301, so the
            // specialty, room, procedure and both links are inserted together once. Waiting room
            // 4301 is placed at place 601 and linked only to specialty 4301.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM M1LIST.SchedulingSpecialtyClinicalProcedureLink WHERE PkSpecialty = 4301)
BEGIN
    INSERT INTO STD_ESPECIALIDADES (Pk, Nome, Sys_deleted, M1SysClKey) VALUES ('43000000-0000-0000-0000-000000000401', 'Dermatologia', 0, 4301);
    SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom ON;
    INSERT INTO M1TELECONSULTATION.WaitingRoom (Pk, M1SysDeleted, Name, Code, PatientCount, PersonCount, PkPlace, SlotDuration, MinimumWaitingTime, MaximumContactAttempts) VALUES (4301, 1, 'Sala 43', '4301', 0, 0, '25000000-0000-0000-0000-000000000601', 15, 5, 3);
    SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom OFF;
    INSERT INTO M1TELECONSULTATION.WaitingRoomSpecialtyLink (M1SysDeleted, PkWaitingRoom, PkSpecialty, CustomSpecialtyName) VALUES (0, 4301, 4301, 'Dermatologia');
    INSERT INTO CLI_ACTOS_CLINICOS (Pk, M1SysClKey, Codigo, Nome, Sys_deleted) VALUES ('43000000-0000-0000-0000-000000000811', 4301, 'TC43', 'Teleconsulta de Dermatologia', 0);
    INSERT INTO M1LIST.SchedulingSpecialtyClinicalProcedureLink (PkSpecialty, PkTeleconsultationClinicalProcedure, M1SysDeleted) VALUES (4301, 4301, 0);
    INSERT INTO M1ORGANIZATION.SchedulingSpecialtyClinicalProcedureOrganizationLink (PkSchedulingSpecialtyClinicalProcedureLink, PkOrganization, AllowFaceToFaceAppointment, AllowTeleconsultation, M1SysDeleted) VALUES (4301, 2501, 0, 1, 0);
END");
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var app = teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation");

            // The same waiting room is read for organization 2501, which has the organization
            // link, and for organization 4399, which has none.
            var procedures = await ModelAsync(await app.GetAsync(Mobile + "waitingRooms.getAssociatedSpecialtyClinicalProcedures?waitingRoomId=4301&organizationId=2501"));
            var other = await ModelAsync(await app.GetAsync(Mobile + "waitingRooms.getAssociatedSpecialtyClinicalProcedures?waitingRoomId=4301&organizationId=4399"), HttpStatusCode.UnprocessableEntity);

            Assert.Equal((4301, 4301), (procedures.GetProperty("specialtyId").GetInt32(), procedures.GetProperty("teleconsultationClinicalProcedureId").GetInt32()));
            // The organization link allows teleconsultation and not face-to-face
            // (AllowFaceToFaceAppointment 0, AllowTeleconsultation 1), and the face-to-face
            // procedure id is expected to be JSON null.
            Assert.Equal(JsonValueKind.Null, procedures.GetProperty("faceToFaceAppointmentClinicalProcedureId").ValueKind);
            // Organization 4399 has no link, so the request is expected to be refused with
            // "Appointment specialty configuration is invalid".
            Assert.Equal("Appointment specialty configuration is invalid", other.GetProperty("details")[0].GetProperty("description").GetString());
        }

        [StandInFact]
        public async Task ThePatientOfAnAppointmentIsPutInThePlacesWaitingRoomThroughV2Once()
        {
            using var connection = teleconsultations.Open();
            AddPatient(connection);
            var appointmentId = AddAppointment(connection, "43000000-0000-0000-0000-000000000713", "43000000-0000-0000-0000-000000000101", new DateTime(2026, 12, 13, 12, 0, 0));
            // Clears patient 4301's earlier waiting-room rows, so the count below starts from zero
            // on every run.
            connection.Execute("DELETE FROM ORG_SALAS_ESPERA WHERE Pk_utente = '43000000-0000-0000-0000-000000000101'");
            var client = fixture.CreateClient("scheduling.waitingRoom");
            // A local function sends the same body each time, so the two inserts are identical
            // requests for place 601 with schedule type 2.
            Task<HttpResponseMessage> Insert() => client.PostAsync("/api/v2/scheduling/waitingRooms.insertPatient",
                Json(new { patientId = 4301, appointmentId, schedulePk = "25000000-0000-0000-0000-000000000601", scheduleType = 2, forcedOrder = 0 }));

            await ModelAsync(await Insert());
            // The repeated insert is also expected to succeed rather than be refused.
            await ModelAsync(await Insert());

            // A count of 1 shows that the second insertion did not add another row for this
            // appointment and place.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM ORG_SALAS_ESPERA WHERE Pk_marcacao = '43000000-0000-0000-0000-000000000713' AND Pk_local = '25000000-0000-0000-0000-000000000601'"));
        }

        [StandInFact]
        public async Task ThePatientOfAnAppointmentIsPutOnceAtTheEndOfTheDoctorsWaitingRoom()
        {
            using var connection = teleconsultations.Open();
            AddPatient(connection);
            var appointmentId = AddAppointment(connection, "43000000-0000-0000-0000-000000000714", "43000000-0000-0000-0000-000000000101", new DateTime(2026, 12, 13, 12, 30, 0));
            // A second appointment for patient 2501 at 12:15 is the one already waiting in the
            // doctor's room.
            AddAppointment(connection, "43000000-0000-0000-0000-000000000715", "25000000-0000-0000-0000-000000000101", new DateTime(2026, 12, 13, 12, 15, 0));
            // Empties the doctor's waiting room and puts appointment 715 in it at order 1, so the
            // inserted patient has one row ahead of them.
            connection.Execute(@"DELETE FROM ORG_SALAS_ESPERA WHERE Pk_utilizador = '25000000-0000-0000-0000-000000000201';
INSERT INTO ORG_SALAS_ESPERA (Pk, Pk_marcacao, Pk_utilizador, Num_ordem, Pk_utente, Hora_entrada) VALUES (NEWID(), '43000000-0000-0000-0000-000000000715', '25000000-0000-0000-0000-000000000201', 1, '25000000-0000-0000-0000-000000000101', '2026-12-13 12:10');");
            var client = fixture.CreateClient("scheduling.waitingRoom");
            // Schedule type 0 with the doctor's key as schedulePk targets the doctor's waiting
            // room instead of a place.
            Task<HttpResponseMessage> Insert() => client.PostAsync("/api/v2/scheduling/waitingRooms.insertPatient",
                Json(new { patientId = 4301, appointmentId, schedulePk = "25000000-0000-0000-0000-000000000301", scheduleType = 0, forcedOrder = 0 }));

            await ModelAsync(await Insert());
            await ModelAsync(await Insert());

            // Expects exactly two rows ordered by Num_ordem: the existing 715 first and 714 after
            // it. The repeated insert must not have added a third row, and the new patient must
            // not have gone ahead of 715.
            Assert.Equal(new[] { "43000000-0000-0000-0000-000000000715", "43000000-0000-0000-0000-000000000714" },
                connection.Query<Guid>("SELECT Pk_marcacao FROM ORG_SALAS_ESPERA WHERE Pk_utilizador = '25000000-0000-0000-0000-000000000201' ORDER BY Num_ordem").Select(x => x.ToString()));
        }

        [StandInFact]
        public async Task TheBillingRulesOfATeleconsultationComeFromItsPatientsHealthPlanAndAnUnknownTeleconsultationIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            AddPatient(connection);
            // The app user is paired with patient 4301 and process number 430001, the values
            // AddPatient writes.
            var appUserId = await teleconsultations.PairedAppUserAsync(4301, "430001");
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            // The entity is read through the teleconsultation's payment to its claim, so the
            // health plan below uses the same entity the teleconsultation was claimed with.
            var entity = connection.QuerySingle<int>(@"SELECT tc.PkEntity FROM M1TELECONSULTATION.Teleconsultation t JOIN M1TELECONSULTATION.TeleconsultationPayment tp ON tp.Pk = t.PkTeleconsultationPayment
JOIN M1TELECONSULTATION.TeleconsultationClaim tc ON tc.Pk = tp.PkTeleconsultationClaim WHERE t.Pk = @teleconsultationId", new { teleconsultationId });
            // Gives patient 4301 health plan 841 with that entity from 2020-01-01, once.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM CLI_PLANOS_SAUDE_UTENTES WHERE Pk = '43000000-0000-0000-0000-000000000841')
BEGIN
    INSERT INTO CLI_PLANOS_SAUDE (Pk, M1SysClKey, Nome, Sys_deleted) VALUES ('43000000-0000-0000-0000-000000000831', 4301, 'Plano 43', 0);
    INSERT INTO CLI_PLANOS_SAUDE_UTENTES (Pk, Pk_utente, Pk_plano_saude, Pk_entidade_plano_saude, Data_inicio, Sys_deleted) VALUES ('43000000-0000-0000-0000-000000000841', '43000000-0000-0000-0000-000000000101', '43000000-0000-0000-0000-000000000831', @entity, '2020-01-01', 0);
END", new { entity });
            var m1 = M1Client();

            var rules = await ModelAsync(await m1.GetAsync(M1 + "getBillingRules?teleconsultationId=" + teleconsultationId));
            var unknown = await ModelAsync(await m1.GetAsync(M1 + "getBillingRules?teleconsultationId=439999"), HttpStatusCode.UnprocessableEntity);

            // The rules are expected to name this teleconsultation, plan 841, the claim's entity
            // and the place key of waiting room 2501 as the schedule owner.
            Assert.Equal((teleconsultationId, "43000000-0000-0000-0000-000000000841", entity, "25000000-0000-0000-0000-000000000601"),
                (rules.GetProperty("teleconsultationId").GetInt32(), rules.GetProperty("pkPatientHealthPlan").GetString(), rules.GetProperty("entityId").GetInt32(), rules.GetProperty("waitingRoomScheduleOwner").GetString()));
            // For an unknown teleconsultation, the refused id comes back as a string in
            // invalidData.
            Assert.Equal("439999", unknown.GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
        }
        [StandInFact]
        public async Task TheTeleconsultationOfAnAppointmentIsTransferredToItsDateAndCancelledAndAnUnknownAppointmentIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, await teleconsultations.PairedAppUserAsync());
            // The extra columns give the appointment an organization, a schedule at place 601,
            // contact type 6 and presence state 2.
            var appointmentId = AddAppointment(connection, "43000000-0000-0000-0000-000000000712", "25000000-0000-0000-0000-000000000101", new DateTime(2026, 12, 14, 11, 0, 0),
                ", Pk_organizacao, Pk_agenda, Tipo_contacto, Pk_estado_presenca_utente", ", '25000000-0000-0000-0000-000000000001', '25000000-0000-0000-0000-000000000601', 6, 2");
            // Deleting first leaves exactly one link between this appointment and the
            // teleconsultation, which is then given type 1 and state 0.
            connection.Execute(@"DELETE FROM M1PATIENT.Teleconsultation WHERE PkAppointment = @appointmentId;
INSERT INTO M1PATIENT.Teleconsultation (PkTeleconsultation, M1SysDeleted, PkAppointment, M1SysInsertDate) VALUES (@teleconsultationId, 0, @appointmentId, GETDATE());
UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationType = 1, PkTeleconsultationState = 0 WHERE Pk = @teleconsultationId;", new { teleconsultationId, appointmentId });
            var m1 = M1Client();

            // Transfer is expected to move the teleconsultation's Date to the appointment start,
            // 2026-12-14 11:00.
            await ModelAsync(await m1.PostAsync(M1 + "transfer", Json(new { appointmentId })));
            var date = connection.QuerySingle<DateTime>("SELECT Date FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @teleconsultationId", new { teleconsultationId });
            // Cancelling the same appointment is expected to leave the teleconsultation in state
            // 4.
            await ModelAsync(await m1.PostAsync(M1 + "cancel", Json(new { appointmentId })));
            var unknown = await ModelAsync(await m1.PostAsync(M1 + "cancel", Json(new { appointmentId = 4399999 })), HttpStatusCode.UnprocessableEntity);

            Assert.Equal(new DateTime(2026, 12, 14, 11, 0, 0), date);
            Assert.Equal(4, State(connection, teleconsultationId));
            Assert.Equal("Appointment doesn't exist", unknown.GetProperty("details")[0].GetProperty("description").GetString());
        }

        [StandInFact]
        public async Task TheAppChecksInWithThePaymentAndInTheRoomItIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            // The check-in sends the teleconsultation's own payment id, read from its row.
            var paymentId = connection.QuerySingle<int>("SELECT PkTeleconsultationPayment FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @teleconsultationId", new { teleconsultationId });
            var app = teleconsultations.AppUserClient(appUserId, "mobile.scheduling.teleconsultation");

            // In the state it was created with, the first check-in is expected to be refused with
            // error code 1.
            var inRoom = await ModelAsync(await app.PostAsync(Mobile + "checkIn", Json(new { teleconsultationId, channel = 1, paymentId })), HttpStatusCode.UnprocessableEntity);
            // After state 6 is written, the same request is expected to succeed, to move the
            // teleconsultation to state 7, and with channel 1 to mark it audio only.
            connection.Execute("UPDATE M1TELECONSULTATION.Teleconsultation SET PkTeleconsultationState = 6 WHERE Pk = @teleconsultationId", new { teleconsultationId });
            await ModelAsync(await app.PostAsync(Mobile + "checkIn", Json(new { teleconsultationId, channel = 1, paymentId })));

            Assert.Equal(1, inRoom.GetProperty("details")[0].GetProperty("code").GetInt32());
            Assert.Equal(7, State(connection, teleconsultationId));
            Assert.True(connection.QuerySingle<bool>("SELECT IsAudioOnly FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @teleconsultationId", new { teleconsultationId }));
        }

        [StandInFact]
        public async Task TheChangedSummaryOfATeleconsultationIsRecordedAsItsEventAndAnUnknownTeleconsultationIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, await teleconsultations.PairedAppUserAsync());
            var m1 = M1Client();

            // Event type 11 is passed in the body, and the test expects it to be the only event
            // this new teleconsultation has.
            await ModelAsync(await m1.PostAsync(M1 + "notifySummaryChanged", Json(new { teleconsultationId, teleconsultationEventType = 11 })));
            var unknown = await ModelAsync(await m1.PostAsync(M1 + "notifySummaryChanged", Json(new { teleconsultationId = 439999, teleconsultationEventType = 11 })), HttpStatusCode.UnprocessableEntity);

            Assert.Equal(new[] { 11 }, Events(connection, teleconsultationId));
            Assert.Equal("Teleconsultation doesn't exist", unknown.GetProperty("details")[0].GetProperty("description").GetString());
        }

        [StandInFact]
        public async Task TheAppsNotificationSamplesAreServed()
        {
            // A client from the fixture is used directly rather than AppUserClient, so no paired
            // app user is involved.
            var app = fixture.CreateClient("mobile.scheduling.teleconsultation");

            // Each of the ten samples is requested in turn and must carry a numeric
            // teleconsultationId.
            foreach (var sample in new[] { "cancelTeleconsultation", "finishTeleconsultation", "patientCanCheckIn", "patientInWaitingRoom", "patientSummaryChanged", "videoCall", "missCheckIn", "lateCheckIn", "cancelledTeleconsultation", "unscheduleTeleconsultation" })
                Assert.Equal(JsonValueKind.Number, (await ModelAsync(await app.GetAsync(Mobile + "notifications." + sample))).GetProperty("teleconsultationId").ValueKind);
        }

        [StandInFact]
        public async Task TheDoctorsVideoPagesAreServedAndAnExternalCallWithoutAValidTokenGetsTheErrorPage()
        {
            using var connection = teleconsultations.Open();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, await teleconsultations.PairedAppUserAsync());
            var m1 = M1Client();

            // GetStringAsync throws on a non-success status, so the unknown-id page must also come
            // back with a success status, carrying "not available" in its body.
            var page = await m1.GetStringAsync(M1 + "web.getPage?teleconsultationId=" + teleconsultationId);
            var unknown = await m1.GetStringAsync(M1 + "web.getPage?teleconsultationId=439999");
            var preflight = await m1.GetStringAsync(M1 + "web.preflight");
            var testRoom = await m1.GetStringAsync(M1 + "web.testRoom");
            // PostAsync does not throw on an error status; the body is read as it is and must be
            // the same "not available" page.
            var external = await (await m1.PostAsync(M1 + "web.external", new FormUrlEncodedContent(new Dictionary<string, string> { ["teleconsultationId"] = teleconsultationId.ToString(), ["token"] = "not-a-token" }))).Content.ReadAsStringAsync();

            Assert.Contains("<span id=\"room\">room-25</span>", page);
            Assert.Contains("Camera and microphone check", preflight);
            Assert.Contains("<h1>Test room</h1>", testRoom);
            Assert.All(new[] { unknown, external }, x => Assert.Contains("not available", x));
        }

        [StandInFact]
        public async Task TheAppReadsAWaitingRoomAndAnUnknownOneIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var app = teleconsultations.AppUserClient(await teleconsultations.PairedAppUserAsync(), "mobile.scheduling.teleconsultation");

            // Room 2501 comes from the shared rows, while 4399 is never seeded.
            var room = await ModelAsync(await app.GetAsync(Mobile + "waitingRooms.info?teleconsultationWaitingRoomId=2501"));
            var unknown = await ModelAsync(await app.GetAsync(Mobile + "waitingRooms.info?teleconsultationWaitingRoomId=4399"), HttpStatusCode.UnprocessableEntity);

            Assert.Equal(("Sala 25", 2501, "Clinica Geral"), (room.GetProperty("name").GetString(), room.GetProperty("specialtyId").GetInt32(), room.GetProperty("specialtyName").GetString()));
            // For an unknown room, its id is returned as a string in invalidData.
            Assert.Equal("4399", unknown.GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
        }
    }
}
