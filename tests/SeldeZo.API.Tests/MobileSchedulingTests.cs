/*
 * Runs the patient-app appointment routes against a hospital that Client rebuilds for every test.
 * Client deletes the fixed keys left by earlier runs, inserts the organization, doctor, patient,
 * app user, health plan, procedure and agenda, registers a device paired with the app user, and
 * returns a client carrying the app user's claim. CreateAsync books tomorrow at a given hour with
 * the device Client stored, and CreatedIdAsync reads back the new id, so Client must run before
 * either. OkAsync is the shared check: it fails unless the reply is 200, then parses the JSON.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The mobile (patient app) scheduling jobs through the API with a patient-grant token: app user 2790001 paired with
    /// patient 2790001 of a hospital with one agenda open every day from 08:00 to 18:00, which the default user (of
    /// <see cref="TeleconsultationTests"/>) has among its agendas (keys 279xxx; each seeding first removes what an earlier
    /// run left).
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class MobileSchedulingTests
    {
        /// <summary>
        /// Route prefix; each call appends an action name, so creating posts to the prefix followed
        /// by create.
        /// </summary>
        private const string Appointments = "/api/v1/mobile/scheduling/appointments.";
        /// <summary>
        /// The app user, patient, patient health plan and procedure ids are all 2790001. That is
        /// the M1SysClKey (or key) of the matching rows inserted in Client, so requests name those
        /// rows by id.
        /// </summary>
        private const int AppUserId = 2790001;
        private const int PatientId = 2790001;
        private const int PatientHealthPlanId = 2790001;
        private const int ClinicalProcedureId = 2790001;

        /// <summary>
        /// Fixed keys built by Key, so every run deletes and reinserts the same rows. For example,
        /// Patient is Key(5), which is 27900000-0000-0000-0000-000000000005.
        /// </summary>
        private static readonly Guid Installation = Key(1), Organization = Key(2), Patient = Key(5), HealthPlan = Key(7),
            PatientHealthPlan = Key(8), ClinicalProcedure = Key(9), ScheduleOwner = Key(10), Doctor = Key(11);

        /// <summary>
        /// Set by Client from the identity returned by the Device insert. xUnit builds a new
        /// instance per test, so each test holds its own value and may overwrite it before calling
        /// CreateAsync.
        /// </summary>
        private int DeviceId;

        private readonly ApiHostFixture fixture;

        public MobileSchedulingTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The number is padded to 12 digits to fill the last group, so Key(100) ends in
        /// 000000000100.
        /// </summary>
        private static Guid Key(int n) => new Guid("27900000-0000-0000-0000-" + n.ToString("000000000000"));

        /// <summary>
        /// Midnight tomorrow plus the hour, in local time; Tomorrow(9) is 09:00 tomorrow.
        /// </summary>
        private static DateTime Tomorrow(int hour) => DateTime.Today.AddDays(1).AddHours(hour);

        private HttpClient Client()
        {
            using var connection = new TeleconsultationTests(fixture).Open();
            var keys = new { Installation, Organization, Patient, HealthPlan, PatientHealthPlan, ClinicalProcedure, ScheduleOwner, Doctor };
            // Deletes run from dependent rows to the rows they name: appointments, user-agenda
            // links, agenda procedures and definitions go before the owner; the patient health
            // plan goes before the plan; device links, devices and app-user pairings go before the
            // app user; and the organization and installation go last. The appointment delete also
            // removes any booking of the patient on another agenda.
            connection.Execute(@"
DELETE FROM ORG_MARCACOES_AGENDA WHERE Pk_agenda = @ScheduleOwner OR Pk_utente = @Patient;
DELETE FROM ViewORG_AGENDAS_DISPONIVEIS_UTILIZADORES WHERE Pk_agenda = @ScheduleOwner;
DELETE FROM ORG_ACTOS_CLINICOS_AGENDA WHERE Pk_agenda = @ScheduleOwner;
DELETE FROM ORG_DEFINICOES_AGENDA WHERE Pk_agenda = @ScheduleOwner;
DELETE FROM M1SYSTEM.ViewScheduleOwners WHERE Pk = @ScheduleOwner;
DELETE FROM CLI_ACTOS_CLINICOS WHERE Pk = @ClinicalProcedure;
DELETE FROM CLI_PLANOS_SAUDE_UTENTES WHERE Pk = @PatientHealthPlan;
DELETE FROM CLI_PLANOS_SAUDE WHERE Pk = @HealthPlan;
DELETE FROM CT_SISTEMAS_SAUDE WHERE Codigo = 2790001;
DELETE FROM M1TELECONSULTATION.AppUserDeviceLink WHERE PkAppUser = 2790001;
DELETE FROM M1TELECONSULTATION.Device WHERE Name = N'Pixel 27';
DELETE FROM M1TELECONSULTATION.Application WHERE Name = N'App 27';
DELETE FROM M1APP.AppUserPatient WHERE PkAppUser = 2790001;
DELETE FROM M1TELECONSULTATION.AppUser WHERE Pk = 2790001;
DELETE FROM CLI_UTENTES WHERE Pk = @Patient;
DELETE FROM ORG_UTILIZADORES WHERE Pk = @Doctor;
DELETE FROM ORG_PESSOAS WHERE Pk = @ScheduleOwner;
DELETE FROM ORG_ORGANIZACOES WHERE Pk = @Organization;
DELETE FROM SYS_INSTALACOES WHERE Pk = @Installation;", keys);
            // Inserts run in the reverse order. The organization's Tipo_organizacao and the
            // person's Pk_Tipo_pessoa reuse their own keys. The last statement gives the agenda to
            // every user whose SQL_username is 1, not to the doctor inserted above, whose
            // SQL_username is 2790002.
            connection.Execute(@"
INSERT INTO SYS_INSTALACOES (Pk, M1SysClKey, Nivel_visibilidade_utentes) VALUES (@Installation, 2790001, 1);
INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Nome, M1SysClKey, Tipo_organizacao, Usa_sistema_acordos_pessoa_acto) VALUES (@Organization, 0, @Installation, N'Hospital 27', 2790001, @Organization, 1);
INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, Nome_abreviado, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa) VALUES (@ScheduleOwner, 0, N'Rita Vinte Sete', N'Dra. Rita', 2790002, @Installation, @Organization, @ScheduleOwner, 1);
INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Username, SQL_username, Sys_deleted, Tem_agenda_marcacoes) VALUES (@Doctor, @ScheduleOwner, @Organization, @Installation, N'doctor27', 2790002, 0, 1);
INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES (@Patient, 2790001, @Installation, @Organization, 2790001, N'Ana Vinte Sete', '1980-01-01', 0, 0);
INSERT INTO M1TELECONSULTATION.AppUser (Pk, PkAppUserIdentifierType, AppUserIdentifier, M1SysDeleted) VALUES (2790001, 1, N'app27', 0);
INSERT INTO M1APP.AppUserPatient (PkAppUser, PkOrganization, PkPatient) VALUES (2790001, 2790001, 2790001);
INSERT INTO CT_SISTEMAS_SAUDE (Codigo, Sys_deleted, Descricao, Entidade_particular, Activo) VALUES (2790001, 0, N'Particular 279', 1, 1);
INSERT INTO CLI_PLANOS_SAUDE (Pk, M1SysClKey, Nome, Sys_deleted) VALUES (@HealthPlan, 2790001, 'Plan 279', 0);
INSERT INTO CLI_PLANOS_SAUDE_UTENTES (Pk, Pk_utente, Pk_plano_saude, Pk_entidade_plano_saude, Data_inicio, Sys_deleted, M1SysClKey) VALUES (@PatientHealthPlan, @Patient, @HealthPlan, 2790001, '2020-01-01', 0, 2790001);
INSERT INTO CLI_ACTOS_CLINICOS (Pk, M1SysClKey, Sys_deleted, Nome, Codigo) VALUES (@ClinicalProcedure, 2790001, 0, N'Consulta 27', N'C27');
INSERT INTO M1SYSTEM.ViewScheduleOwners (Pk, Agenda, Pk_tipo, Pk_organizacao, Nome, Titulo) VALUES (@ScheduleOwner, N'Agenda 27', 1, @Organization, N'Rita Vinte Sete', N'Dra.');
INSERT INTO ORG_ACTOS_CLINICOS_AGENDA (Pk_agenda, Pk_acto_clinico) VALUES (@ScheduleOwner, @ClinicalProcedure);
INSERT INTO ViewORG_AGENDAS_DISPONIVEIS_UTILIZADORES (Pk_utilizador, Pk_agenda) SELECT Pk, @ScheduleOwner FROM ORG_UTILIZADORES WHERE SQL_username = 1;", keys);
            // Application and device keys are identities, so OUTPUT INSERTED.Pk reads them back.
            // The device needs the application's key, and the link needs the device's key.
            var applicationId = connection.QuerySingle<int>("INSERT INTO M1TELECONSULTATION.Application (M1SysDeleted, Name, Enabled, Production, PkDeviceType) OUTPUT INSERTED.Pk VALUES (0, N'App 27', 1, 0, 2)");
            DeviceId = connection.QuerySingle<int>("INSERT INTO M1TELECONSULTATION.Device (M1SysDeleted, Name, NotificationSystemId, PkDeviceType, PkApplication) OUTPUT INSERTED.Pk VALUES (0, N'Pixel 27', N'fcm-27', 2, @applicationId)", new { applicationId });
            // Marks the pairing active and logged on. The last test depends on this link by
            // booking with an unpaired device id instead.
            connection.Execute("INSERT INTO M1TELECONSULTATION.AppUserDeviceLink (M1SysDeleted, PkAppUser, PkDevice, IsLoggedOn, IsActive, ActivationCodeNumber) VALUES (0, 2790001, @DeviceId, 1, 1, 0)", new { DeviceId });
            // Weekday values 0 to 6 cover every day, each from 08:00 to 18:00 in 30-minute slots.
            // Keys are Key(100) to Key(106) and ids are 2790001 to 2790007.
            for (var day = 0; day < 7; day++)
                connection.Execute(@"INSERT INTO ORG_DEFINICOES_AGENDA (Pk, M1SysClKey, Pk_agenda, Dia_semana, Hora_inicio, Hora_fim, Duracao, Descricao, Sys_deleted)
VALUES (@pk, @id, @ScheduleOwner, @day, '08:00', '18:00', 30, N'Consultas', 0)", new { pk = Key(100 + day), id = 2790001 + day, ScheduleOwner, day });
            // The token carries only the app user id, as a string, plus the mobile appointment
            // scope.
            return fixture.CreateClient(new Dictionary<string, object> { ["m1_appuser_id"] = AppUserId.ToString() }, "mobile.scheduling.appointment");
        }

        /// <summary>
        /// The failure message holds the request URI, the numeric status and the body, so a failing
        /// test shows which call broke. JObject.Parse needs a JSON object, so an array body would
        /// throw.
        /// </summary>
        private static async Task<JToken> OkAsync(HttpResponseMessage response)
        {
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.RequestMessage.RequestUri + " " + (int)response.StatusCode + " " + body);
            return JObject.Parse(body);
        }

        /// <summary>
        /// Books a 30-minute office visit tomorrow at the given hour with the seeded owner, plan
        /// and procedure, using the current DeviceId. The response is returned unchecked so that a
        /// caller can expect a failure.
        /// </summary>
        private Task<HttpResponseMessage> CreateAsync(HttpClient client, int hour) => client.PostAsync(Appointments + "create", LegacyHospital.Json(new
        {
            startDateTime = Tomorrow(hour),
            duration = 30,
            pkScheduleOwner = ScheduleOwner,
            contactType = "OFFICE",
            patientHealthPlanId = PatientHealthPlanId,
            clinicalProcedureIds = new[] { ClinicalProcedureId },
            deviceId = DeviceId,
        }));

        /// <summary>
        /// Requires a 200 and a numeric model.id; later calls send this id as appointmentId.
        /// </summary>
        private async Task<long> CreatedIdAsync(HttpClient client, int hour) => (await OkAsync(await CreateAsync(client, hour))).SelectToken("model.id").Value<long>();

        [StandInFact]
        public async Task AnAppointmentIsCreatedAndListedAsPastAndFuture()
        {
            var client = Client();
            // 09:00 falls inside the 08:00 to 18:00 agenda on a 30-minute boundary.
            var id = await CreatedIdAsync(client, 9);

            // The appointment must appear in the full list as well as in the future list.
            Assert.Contains(id, (await OkAsync(await client.GetAsync(Appointments + "list")))["model"].Select(a => a["id"].Value<long>()));
            // Single throws unless exactly one future entry has this id.
            var future = (await OkAsync(await client.GetAsync(Appointments + "listFuture")))["model"].Single(a => a["id"].Value<long>() == id);
            Assert.Equal(Tomorrow(9), future["startDateTime"].Value<DateTime>());
            // The organization name comes from the seeded ORG_ORGANIZACOES row.
            Assert.Equal("Hospital 27", future["organizationName"].Value<string>());
        }

        [StandInFact]
        public async Task AnAppointmentIsRescheduled()
        {
            var client = Client();
            var appointmentId = await CreatedIdAsync(client, 9);

            // Moves the booking from 09:00 to 11:00 on the same day. The API reply is only
            // required to be 200.
            await OkAsync(await client.PostAsync(Appointments + "reschedule", LegacyHospital.Json(new { appointmentId, startDateTime = Tomorrow(11), duration = 30, pkScheduleOwner = ScheduleOwner, deviceId = DeviceId })));

            using var connection = new SqlConnection(fixture.ConnectionString);
            // The new time is read straight from the table, matched by M1SysClKey against the id
            // the API returned.
            Assert.Equal(Tomorrow(11), connection.QuerySingle<DateTime>("SELECT Inicio FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = @appointmentId", new { appointmentId }));
        }

        [StandInFact]
        public async Task AnAppointmentIsCancelled()
        {
            var client = Client();
            var appointmentId = await CreatedIdAsync(client, 9);

            await OkAsync(await client.PostAsync(Appointments + "cancel", LegacyHospital.Json(new { appointmentId, deviceId = DeviceId })));

            // After cancellation, the id must be gone from the future list.
            Assert.DoesNotContain(appointmentId, (await OkAsync(await client.GetAsync(Appointments + "listFuture")))["model"].Select(a => a["id"].Value<long>()));
        }

        [StandInFact]
        public async Task AnAppointmentsNotificationIsGenerated()
        {
            var client = Client();
            var appointmentId = await CreatedIdAsync(client, 9);

            // Only a 200 is required; notification type 1 is sent as it stands.
            await OkAsync(await client.PostAsync(Appointments + "notifications.generateNotifications", LegacyHospital.Json(new { appointmentId, notificationType = 1 })));
        }

        [StandInFact]
        public async Task TheNotificationModelsAreGiven()
        {
            var client = Client();

            // NotNull passes whenever the model has an appointmentId property, since a JSON null
            // is still a token. No appointment is created in this test.
            Assert.NotNull((await OkAsync(await client.GetAsync(Appointments + "notifications.schedulingAppointmentAlert")))["model"]["appointmentId"]);
            Assert.NotNull((await OkAsync(await client.GetAsync(Appointments + "notifications.schedulingAppointment")))["model"]["appointmentId"]);
        }

        [StandInFact]
        public async Task TheVacancySearchFindsTheAgendaAndItsVacancies()
        {
            var client = Client();
            var v = Appointments + "vacancySearch.";

            // Filtered by the seeded financial entity, procedure and organization, the agenda must
            // be the only owner returned, and its pk must match the Guid's string form.
            var owners = await OkAsync(await client.GetAsync(v + $"listAvailableScheduleOwners?financialEntityId=2790001&clinicalProcedureId={ClinicalProcedureId}&organizationIds=2790001"));
            var weekly = await OkAsync(await client.GetAsync(v + $"searchWeekly?financialEntityId=2790001&clinicalProcedureId={ClinicalProcedureId}&scheduleOwnerPk={ScheduleOwner}&searchWeekDate={Tomorrow(0):yyyy-MM-dd}"));

            Assert.Equal(ScheduleOwner.ToString(), owners["model"].Single()["pk"].Value<string>());
            // Exactly one week group must come back, and its vacancies must include 08:00
            // tomorrow, the agenda's first slot.
            Assert.Contains(Tomorrow(8), weekly["model"].Single()["vacancies"].Select(s => s["dateTime"].Value<DateTime>()));
        }

        [StandInFact]
        public async Task TheVacancySearchListsSpecialtiesOrganizationsFrequentProfessionalsAndAgreements()
        {
            var client = Client();
            var v = Appointments + "vacancySearch.";

            // Each lookup only has to answer 200. Specialty 1 is passed without being seeded, so
            // the content of the organization list is not checked.
            await OkAsync(await client.GetAsync(v + "listSpecialties?searchType=InPerson"));
            await OkAsync(await client.GetAsync(v + "listOrganizations?specialtyId=1&searchType=InPerson&financialEntityId=2790001"));
            await OkAsync(await client.GetAsync(v + "listFrequentHealthProfessionals?searchType=InPerson"));
            await OkAsync(await client.GetAsync(v + $"validateScheduleOwnerAgreements?scheduleOwnerPk={ScheduleOwner}&clinicalProcedureId={ClinicalProcedureId}"));
        }

        [StandInFact]
        public async Task AnAppointmentWithoutASpecialtyHasNoAssociatedProcedures()
        {
            var client = Client();
            var id = await CreatedIdAsync(client, 9);

            var response = await client.GetAsync(Appointments + "getAssociatedSpecialtyClinicalProcedures?appointmentId=" + id);

            // No specialty is seeded for the procedure or the agenda, and the lookup is expected
            // to be refused with 422 and this message.
            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            Assert.Contains("specialty configuration is invalid", await response.Content.ReadAsStringAsync());
        }

        [StandInFact]
        public async Task ADeviceNotPairedWithTheAppUserCannotBook()
        {
            var client = Client();
            // Set after Client, so the device link stays seeded but the booking names device -1,
            // which has no pairing with the app user.
            DeviceId = -1;

            var response = await CreateAsync(client, 9);

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
        }
    }
}
