/*
 * Exercises the API's non-booking legacy jobs end to end. Each test reseeds the shared hospital
 * rows through Seed, builds a client from the shared host fixture with the user claims and one
 * scope, calls one route, and checks the status code and JSON body. Where a call's effect shows in
 * the database rather than in the response, the test reads the table back with Dapper over the
 * connection string Seed returns. Some tests add rows of their own after seeding, deleting their
 * fixed keys first so a run can repeat.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>The API's jobs that the legacy-system stand-in answers besides booking: vacancies, tickets, patient merge, e-mail and SMS.</summary>
    [Collection(ApiHostCollection.Name)]
    public class LegacyServicesTests
    {
        /// <summary>
        /// Shared through the xUnit collection, so every class in the collection talks to the same
        /// host and database, and rows written here outlive the test.
        /// </summary>
        private readonly ApiHostFixture fixture;

        public LegacyServicesTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Seeds the hospital rows and returns the connection string for tests that query the
        /// database directly. The discarded read of fixture.Services happens before
        /// LegacyHospital.Seed, so any setup that reading it triggers has already run when the rows
        /// are written.
        /// </summary>
        private string Seed()
        {
            _ = fixture.Services;
            LegacyHospital.Seed(fixture.ConnectionString);
            return fixture.ConnectionString;
        }

        [StandInFact]
        public async Task AVacancySearchFindsTheAgendasFreeSlots()
        {
            Seed();
            var client = fixture.CreateClient(LegacyHospital.UserClaims, "public.scheduling.appointment");
            // Booking at hour 8 takes tomorrow's first slot, which the assertions below expect to
            // be missing from the vacancies.
            Assert.Equal(HttpStatusCode.OK, (await LegacyHospital.BookAsync(client, 8)).StatusCode);

            var day = LegacyHospital.Tomorrow(0).ToString("yyyy-MM-dd");
            // Start and end are the same date, so the search covers only tomorrow.
            var response = await client.GetAsync("/api/v1/public/scheduling/appointments.vacancySearch.searchBetweenDates?financialEntityId=22001&clinicaProcedureId=" + LegacyHospital.ClinicalProcedureId
                + "&scheduleOwnerPk=" + LegacyHospital.ScheduleOwner + "&startDate=" + day + "&endDate=" + day);
            var body = await response.Content.ReadAsStringAsync();

            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            // 08:00 to 18:00 in 30-minute slots, less the one booked at 08:00.
            var vacancies = JObject.Parse(body).SelectTokens("$..vacancies[*]");
            // Ten open hours at two slots an hour give 20, and removing the booked one leaves 19.
            // The recursive path counts vacancies in every group of the response.
            Assert.Equal(19, System.Linq.Enumerable.Count(vacancies));
            Assert.DoesNotContain("T08:00:00", body);
            Assert.Contains("T08:30:00", body);
        }

        [StandInFact]
        public async Task AVacancySearchByNumberGivesThatManyFreeSlots()
        {
            Seed();
            var client = fixture.CreateClient(LegacyHospital.UserClaims, "public.scheduling.appointment");

            var response = await client.GetAsync("/api/v1/public/scheduling/appointments.vacancySearch.searchByNumber?financialEntityId=22001&clinicaProcedureId=" + LegacyHospital.ClinicalProcedureId
                + "&scheduleOwnerPk=" + LegacyHospital.ScheduleOwner + "&numberOfVacancies=3");
            var body = await response.Content.ReadAsStringAsync();

            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            // Asking for three vacancies must return exactly three, counted across all groups by
            // the recursive path.
            Assert.Equal(3, System.Linq.Enumerable.Count(JObject.Parse(body).SelectTokens("$..vacancies[*]")));
        }

        [StandInFact]
        public async Task TheAgendasThatOfferAProcedureAreListed()
        {
            Seed();
            var client = fixture.CreateClient(LegacyHospital.UserClaims, "public.scheduling.appointment");

            var response = await client.GetAsync("/api/v1/public/scheduling/appointments.vacancySearch.listScheduleOwners?financialEntityId=22001&clinicalProcedureId="
                + LegacyHospital.ClinicalProcedureId + "&organizationId=" + LegacyHospital.OrganizationId);
            var body = await response.Content.ReadAsStringAsync();

            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            // Only the owner key's presence in the body is checked, not the shape of the response.
            Assert.Contains(LegacyHospital.ScheduleOwner.ToString(), body);
        }

        [StandInFact]
        public async Task APatientTransferredToHistoryLosesTheFutureAppointments()
        {
            var connectionString = Seed();
            // Booking at 10:00 gives the patient a future appointment for the transfer to remove.
            var booked = await LegacyHospital.BookAsync(fixture.CreateClient(LegacyHospital.UserClaims, "public.scheduling.appointment"), 10);
            Assert.Equal(HttpStatusCode.OK, booked.StatusCode);

            // The transfer needs the patient.manage scope, so a second client is built.
            // cancelFutureActivities is set to true here.
            var response = await fixture.CreateClient(LegacyHospital.UserClaims, "patient.manage").PostAsync("/api/v3/patients/manage.transferToHistory",
                LegacyHospital.Json(new { patientId = LegacyHospital.PatientId, reason = "Moved away", cancelFutureActivities = true }));

            Assert.True(response.StatusCode == HttpStatusCode.OK, await response.Content.ReadAsStringAsync());
            using var connection = new SqlConnection(connectionString);
            // The anonymous object's property is named Patient, which Dapper binds to @Patient. A
            // count of 0 means no appointment of the patient remains, not only the one booked
            // here.
            Assert.Equal(0, connection.QuerySingle<int>("SELECT COUNT(1) FROM ViewORG_MARCACOES_AGENDA WHERE Pk_utente = @Patient", new { LegacyHospital.Patient }));
        }

        [StandInFact]
        public async Task AWaitingRoomTakesTeleconsultationsNowOnlyWhileItsPlaceIsOpen()
        {
            var connectionString = Seed();
            // The first place gets an agenda below and the second gets none, so only the waiting
            // room in the first place should accept teleconsultations now.
            Guid open = LegacyHospital.Key(30), closed = LegacyHospital.Key(31);
            using (var connection = new SqlConnection(connectionString))
            {
                // Old rows for both rooms, their links, the specialty and both places are deleted
                // before inserting, so reruns don't collide on the fixed keys 2201 and 2202.
                // IDENTITY_INSERT lets the rooms take those explicit keys. Room 2201 sits in the
                // open place and 2202 in the closed one, and both get the same teleconsultation
                // type and specialty.
                connection.Execute(@"
DELETE FROM ORG_DEFINICOES_AGENDA WHERE Pk_agenda = @open;
DELETE FROM M1TELECONSULTATION.WaitingRoomSpecialtyLink WHERE PkWaitingRoom IN (2201, 2202);
DELETE FROM M1TELECONSULTATION.WaitingRoomTeleconsultationTypeLink WHERE PkWaitingRoom IN (2201, 2202);
DELETE FROM M1TELECONSULTATION.WaitingRoom WHERE Pk IN (2201, 2202);
DELETE FROM STD_ESPECIALIDADES WHERE M1SysClKey = 22001;
DELETE FROM ORG_LOCAIS_ORGANIZACAO WHERE Pk IN (@open, @closed);
INSERT INTO ORG_LOCAIS_ORGANIZACAO (Pk, Sys_deleted, M1SysClKey, Pk_organizacao, Bloco_operatorio, Nome) VALUES (@open, 0, 22001, @organization, 0, N'Gabinete 1'), (@closed, 0, 22002, @organization, 0, N'Gabinete 2');
INSERT INTO STD_ESPECIALIDADES (Pk, Nome, Sys_deleted, M1SysClKey) VALUES (@open, N'Clinica Geral', 0, 22001);
SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom ON;
INSERT INTO M1TELECONSULTATION.WaitingRoom (Pk, M1SysDeleted, Name, Code, PatientCount, PersonCount, PkPlace, SlotDuration, MinimumWaitingTime, MaximumContactAttempts) VALUES (2201, 0, N'Sala 22', '2201', 0, 0, @open, 15, 5, 3);
INSERT INTO M1TELECONSULTATION.WaitingRoom (Pk, M1SysDeleted, Name, Code, PatientCount, PersonCount, PkPlace, SlotDuration, MinimumWaitingTime, MaximumContactAttempts) VALUES (2202, 0, N'Sala 22 fechada', '2202', 0, 0, @closed, 15, 5, 3);
SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom OFF;
INSERT INTO M1TELECONSULTATION.WaitingRoomTeleconsultationTypeLink (M1SysDeleted, PkWaitingRoom, PkTeleconsultationType) VALUES (0, 2201, 0), (0, 2202, 0);
INSERT INTO M1TELECONSULTATION.WaitingRoomSpecialtyLink (M1SysDeleted, PkWaitingRoom, PkSpecialty, CustomSpecialtyName) VALUES (0, 2201, 22001, N'Clinica Geral'), (0, 2202, 22001, N'Clinica Geral');",
                    new { open, closed, organization = LegacyHospital.Organization });
                // One definition for each weekday value from 0 to 6, running from 00:00 to
                // 23:59:59, so the open place has an agenda at any day and hour the test runs.
                // Keys are Key(200) to Key(206) and ids are 22101 to 22107.
                for (var day = 0; day < 7; day++)
                {
                    connection.Execute(@"INSERT INTO ORG_DEFINICOES_AGENDA (Pk, M1SysClKey, Pk_agenda, Dia_semana, Hora_inicio, Hora_fim, Duracao, Sys_deleted)
VALUES (@pk, @id, @open, @day, '00:00', '23:59:59', 15, 0)", new { pk = LegacyHospital.Key(200 + day), id = 22101 + day, open, day });
                }
            }
            var client = fixture.CreateClient(LegacyHospital.UserClaims, "scheduling.teleconsultation");

            var openRoom = await client.GetStringAsync("/api/v3/scheduling/teleconsultations.waitingRooms.info?id=2201");
            var closedRoom = await client.GetStringAsync("/api/v3/scheduling/teleconsultations.waitingRooms.info?id=2202");

            // The nullable cast turns a missing flag into null, which fails either check, and the
            // room's JSON becomes the failure message.
            Assert.True((bool?)JObject.Parse(openRoom).SelectToken("$..allowTeleconsultationsNow") == true, openRoom);
            Assert.True((bool?)JObject.Parse(closedRoom).SelectToken("$..allowTeleconsultationsNow") == false, closedRoom);
        }

        [StandInFact]
        public async Task AKioskTicketIsMadeForThePatient()
        {
            var connectionString = Seed();
            using (var connection = new SqlConnection(connectionString))
            {
                // Tickets already made in the series are deleted first, so the numbering starts
                // over and the ticket made here is expected as C001. The kiosk's computer key
                // reuses the kiosk's own key.
                connection.Execute(@"
DELETE FROM ORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES WHERE Pk_serie_senha = @serie;
DELETE FROM ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS WHERE Pk = @serie;
DELETE FROM ORG_QUIOSQUES_INTERACTIVOS WHERE Pk = @kiosk;
INSERT INTO ORG_QUIOSQUES_INTERACTIVOS (Pk, Nome_quiosque, Pk_organizacao, Pk_computador, M1SysClKey) VALUES (@kiosk, N'Entrada', @organization, @kiosk, 22001);
INSERT INTO ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS (Pk, M1SysClKey, Nome_serie, Etiqueta, Pk_organizacao, Pk_quiosque) VALUES (@serie, 22001, N'Consultas', N'C', @organization, @kiosk);",
                    new { kiosk = LegacyHospital.Key(20), serie = LegacyHospital.Key(21), organization = LegacyHospital.Organization });
            }
            var client = fixture.CreateClient(LegacyHospital.UserClaims, "kiosk");

            // The ticket system and series are given as 22001, the M1SysClKey of the kiosk and
            // series rows seeded above.
            var response = await client.PostAsync("/api/v3/kiosk/ticketSystems.createTicket", LegacyHospital.Json(new
            {
                ticketSystemId = 22001, ticketSerieId = 22001, organizationId = LegacyHospital.OrganizationId, patientId = LegacyHospital.PatientId,
            }));
            var body = await response.Content.ReadAsStringAsync();

            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            Assert.Contains("C001", body);
        }

        [StandInFact]
        public async Task TwoPatientsMergeAndAPatientDoesNotMergeWithItself()
        {
            var connectionString = Seed();
            var client = fixture.CreateClient(LegacyHospital.UserClaims, "patient.manage");

            // The self-merge is sent first, while the other patient is still undeleted. Its 422
            // can therefore only come from the source and target being the same.
            var itself = await client.PostAsync("/api/v3/patients/manage.merge", LegacyHospital.Json(new { sourcePatientId = LegacyHospital.OtherPatientId, targetPatientId = LegacyHospital.OtherPatientId }));
            var merged = await client.PostAsync("/api/v3/patients/manage.merge", LegacyHospital.Json(new { sourcePatientId = LegacyHospital.OtherPatientId, targetPatientId = LegacyHospital.PatientId }));

            Assert.Equal(HttpStatusCode.UnprocessableEntity, itself.StatusCode);
            Assert.True(merged.StatusCode == HttpStatusCode.OK, await merged.Content.ReadAsStringAsync());
            using var connection = new SqlConnection(connectionString);
            // After the merge, the source patient's row is still present, with Sys_deleted set.
            Assert.True(connection.QuerySingle<bool>("SELECT Sys_deleted FROM CLI_UTENTES WHERE M1SysClKey = @id", new { id = LegacyHospital.OtherPatientId }));
        }

        [StandInFact]
        public async Task AnEmailIsSentAndOneToNoAddressIsRefused()
        {
            Seed();
            var client = fixture.CreateClient(LegacyHospital.UserClaims, "public.communication.email");
            // The N format gives 32 hex digits without dashes, which makes the subject unique to
            // this run.
            var subject = "Consulta " + Guid.NewGuid().ToString("N");

            var sent = await client.PostAsync("/api/v1/public/communications/email.send", LegacyHospital.Json(new { emailAddress = "ana@example.org", subject, bodyMessage = "Até amanhã." }));
            // Subject and body match the sent mail, so only the address without a domain sets this
            // request apart and draws the 422.
            var refused = await client.PostAsync("/api/v1/public/communications/email.send", LegacyHospital.Json(new { emailAddress = "ana", subject, bodyMessage = "Até amanhã." }));

            Assert.True(sent.StatusCode == HttpStatusCode.OK, await sent.Content.ReadAsStringAsync());
            Assert.Equal(HttpStatusCode.UnprocessableEntity, refused.StatusCode);
        }

        [StandInFact]
        public async Task AnSmsIsSent()
        {
            Seed();
            var client = fixture.CreateClient(LegacyHospital.UserClaims, "public.communication.sms");

            // Only the status is checked; nothing about delivery is read back.
            var sent = await client.PostAsync("/api/v1/public/communications/sms.send", LegacyHospital.Json(new { mobileNumber = "+351912345678", textMessage = "Até amanhã." }));

            Assert.True(sent.StatusCode == HttpStatusCode.OK, await sent.Content.ReadAsStringAsync());
        }
    }
}
