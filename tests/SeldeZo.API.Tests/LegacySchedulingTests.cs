/*
 * Builds a small hospital's rows for booking and runs the public scheduling endpoints against
 * them. LegacyHospital holds the fixed ids and Guid keys, clears and inserts every row in one Seed
 * call, and books through BookAsync. LegacySchedulingTests reseeds through Client before each
 * test, then creates, lists, moves and cancels an appointment, reads the cancel advance time and
 * checks two refusals. The keys are fixed, so Seed's delete script must run before its inserts.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The rows of a hospital with one agenda that the legacy-system stand-in books on: an organization, a user who
    /// sees every patient and agenda of it, a patient with a (private-pay) health plan, a clinical procedure, and a doctor's agenda open every
    /// day from 08:00 to 18:00 in 30-minute slots that offers the procedure, and the organization's rule that appointments
    /// are not cancelled less than 12 hours ahead. Ids and keys are 22xxx; each seeding first removes what an
    /// earlier run left.
    /// </summary>
    public class LegacyHospital
    {
        /// <summary>
        /// Integer ids the API takes. Each equals the M1SysClKey, Np or code given to its row in
        /// Seed; for example, PatientId 22001 is the patient row's M1SysClKey.
        /// </summary>
        public const long UserId = 22001;
        public const int OrganizationId = 22001;
        public const int PatientId = 22001;
        public const int OtherPatientId = 22002;
        public const int PatientHealthPlanId = 22001;
        public const int ClinicalProcedureId = 22001;

        /// <summary>
        /// Guid primary keys of the seeded rows, all produced by Key.
        /// </summary>
        public static readonly Guid Installation = Key(1);
        public static readonly Guid Organization = Key(2);
        public static readonly Guid User = Key(3);
        public static readonly Guid Person = Key(4);
        public static readonly Guid Patient = Key(5);
        public static readonly Guid OtherPatient = Key(6);
        public static readonly Guid HealthPlan = Key(7);
        public static readonly Guid PatientHealthPlan = Key(8);
        public static readonly Guid ClinicalProcedure = Key(9);
        public static readonly Guid ScheduleOwner = Key(10);
        public static readonly Guid Doctor = Key(11);
        public static readonly Guid CancellationRule = Key(12);

        /// <summary>Tomorrow at the hour (the agenda is open every day).</summary>
        public static DateTime Tomorrow(int hour) => DateTime.Today.AddDays(1).AddHours(hour);

        /// <summary>
        /// Pads n to twelve decimal digits after a fixed prefix, e.g. Key(12) gives
        /// 22000000-0000-0000-0000-000000000012. n must lie between 0 and 999999999999, or the
        /// string no longer parses as a Guid.
        /// </summary>
        public static Guid Key(int n) => new Guid("22000000-0000-0000-0000-" + n.ToString("000000000000"));

        /// <summary>
        /// Returns a new dictionary on each read, holding the user id as text under m1_user_id.
        /// </summary>
        public static IDictionary<string, object> UserClaims => new Dictionary<string, object> { ["m1_user_id"] = UserId.ToString() };

        public static void Seed(string connectionString)
        {
            using var connection = new SqlConnection(connectionString);
            // One anonymous object carries every key to both scripts.
            var keys = new { Installation, Organization, User, Person, Doctor, Patient, OtherPatient, HealthPlan, PatientHealthPlan, ClinicalProcedure, ScheduleOwner, CancellationRule };
            // Deletes the rows that point to others first (contacts, appointments, agenda
            // procedures and definitions, patient health plans) and only then the rows they point
            // to, ending with the organization and the installation. Appointments of either
            // patient are removed even when they are on another agenda.
            connection.Execute(@"
DELETE FROM CLI_CONTACTOS_UTENTES WHERE Pk_Utente IN (@Patient, @OtherPatient);
DELETE FROM ORG_MARCACOES_AGENDA WHERE Pk_agenda = @ScheduleOwner OR Pk_utente IN (@Patient, @OtherPatient);
DELETE FROM ORG_ACTOS_CLINICOS_AGENDA WHERE Pk_agenda = @ScheduleOwner;
DELETE FROM ORG_DEFINICOES_AGENDA WHERE Pk_agenda = @ScheduleOwner;
DELETE FROM M1SYSTEM.ViewScheduleOwners WHERE Pk = @ScheduleOwner;
DELETE FROM CLI_ACTOS_CLINICOS WHERE Pk = @ClinicalProcedure;
DELETE FROM CLI_PLANOS_SAUDE_UTENTES WHERE Pk = @PatientHealthPlan;
DELETE FROM CLI_PLANOS_SAUDE WHERE Pk = @HealthPlan;
DELETE FROM CT_SISTEMAS_SAUDE WHERE Codigo = 22001;
DELETE FROM CLI_UTENTES WHERE Pk IN (@Patient, @OtherPatient);
DELETE FROM ORG_UTILIZADORES WHERE Pk IN (@User, @Doctor);
DELETE FROM ORG_PESSOAS WHERE Pk IN (@Person, @ScheduleOwner);
DELETE FROM ORG_REGRAS_AGENDA WHERE Pk_organizacao = @Organization;
DELETE FROM ORG_ORGANIZACOES WHERE Pk = @Organization;
DELETE FROM SYS_INSTALACOES WHERE Pk = @Installation;", keys);
            // Inserts in reverse order. The ScheduleOwner key serves both as the doctor's person
            // row and as the agenda row. The user gets access to every agenda, and the
            // cancellation rule sets Limite_minimo_horas_desmarcacao to 12, which the advance time
            // test reads back.
            connection.Execute(@"
INSERT INTO SYS_INSTALACOES (Pk, M1SysClKey, Nivel_visibilidade_utentes) VALUES (@Installation, 22001, 1);
INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Nome, M1SysClKey, Tipo_organizacao) VALUES (@Organization, 0, @Installation, N'Hospital 22', 22001, @Organization);
INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa) VALUES (@Person, 0, N'Rui Vinte', 22001, @Installation, @Organization, @Person, 1);
INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Username, SQL_username, Sys_deleted, Acesso_todas_agendas) VALUES (@User, @Person, @Organization, @Installation, N'user22', 22001, 0, 1);
INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, Nome_abreviado, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa) VALUES (@ScheduleOwner, 0, N'Rita Vinte', N'Dra. Rita', 22002, @Installation, @Organization, @ScheduleOwner, 1);
INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Username, SQL_username, Sys_deleted, Tem_agenda_marcacoes) VALUES (@Doctor, @ScheduleOwner, @Organization, @Installation, N'doctor22', 22002, 0, 1);
INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES (@Patient, 22001, @Installation, @Organization, 22001, N'Ana Vinte', '1980-01-01', 0, 0);
INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES (@OtherPatient, 22002, @Installation, @Organization, 22002, N'Ana Vinte Dois', '1980-01-01', 0, 0);
INSERT INTO CT_SISTEMAS_SAUDE (Codigo, Sys_deleted, Descricao, Entidade_particular, Activo) VALUES (22001, 0, N'Particular 22', 1, 1);
INSERT INTO CLI_PLANOS_SAUDE (Pk, M1SysClKey, Nome, Sys_deleted) VALUES (@HealthPlan, 22001, 'Plan 22', 0);
INSERT INTO CLI_PLANOS_SAUDE_UTENTES (Pk, Pk_utente, Pk_plano_saude, Pk_entidade_plano_saude, Data_inicio, Sys_deleted, M1SysClKey) VALUES (@PatientHealthPlan, @Patient, @HealthPlan, 22001, '2020-01-01', 0, 22001);
INSERT INTO CLI_ACTOS_CLINICOS (Pk, M1SysClKey, Sys_deleted, Nome, Codigo) VALUES (@ClinicalProcedure, 22001, 0, N'Consulta 22', N'C22');
INSERT INTO M1SYSTEM.ViewScheduleOwners (Pk, Agenda, Pk_tipo, Pk_organizacao) VALUES (@ScheduleOwner, N'Agenda 22', 1, @Organization);
INSERT INTO ORG_ACTOS_CLINICOS_AGENDA (Pk_agenda, Pk_acto_clinico) VALUES (@ScheduleOwner, @ClinicalProcedure);
INSERT INTO ORG_REGRAS_AGENDA (Pk, Pk_organizacao, Admite_desmarcacoes_fora_limite_horas, Limite_minimo_horas_desmarcacao) VALUES (@CancellationRule, @Organization, 2, 12);", keys);
            // One definition for each Dia_semana value from 0 to 6, so tomorrow always falls on an
            // open day. Each gets Key(100 + day) and id 22001 + day; for example, day 3 gets
            // Key(103) and id 22004.
            for (var day = 0; day < 7; day++)
            {
                connection.Execute(@"INSERT INTO ORG_DEFINICOES_AGENDA (Pk, M1SysClKey, Pk_agenda, Dia_semana, Hora_inicio, Hora_fim, Duracao, Descricao, Sys_deleted)
VALUES (@pk, @id, @ScheduleOwner, @day, '08:00', '18:00', 30, N'Consultas', 0)", new { pk = Key(100 + day), id = 22001 + day, ScheduleOwner, day });
            }
        }

        /// <summary>Books the patient tomorrow at the hour through the API (public scheduling scope).</summary>
        public static Task<HttpResponseMessage> BookAsync(HttpClient client, int hour) => client.PostAsync("/api/v1/public/scheduling/appointments.create", Json(new
        {
            patientId = PatientId,
            startDateTime = Tomorrow(hour),
            duration = 30,
            pkScheduleOwner = ScheduleOwner,
            contactType = "OFFICE",
            patientHealthPlanId = PatientHealthPlanId,
            clinicalProcedureIds = new[] { ClinicalProcedureId },
        }));

        /// <summary>
        /// Serializes the body with Json.NET into UTF-8 content typed application/json.
        /// </summary>
        public static StringContent Json(object body) => new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
    }

    [Collection(ApiHostCollection.Name)]
    public class LegacySchedulingTests
    {
        private const string Appointments = "/api/v1/public/scheduling/appointments.";

        private readonly ApiHostFixture fixture;

        public LegacySchedulingTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Reseeds before every test and returns a client with the public scheduling appointment
        /// scope; the discarded Services read comes before seeding.
        /// </summary>
        private HttpClient Client()
        {
            _ = fixture.Services;
            LegacyHospital.Seed(fixture.ConnectionString);
            return fixture.CreateClient(LegacyHospital.UserClaims, "public.scheduling.appointment");
        }

        [StandInFact]
        public async Task AnAppointmentIsCreatedListedTransferredAndCancelled()
        {
            var client = Client();

            // 09:00 tomorrow falls inside the agenda's 08:00 to 18:00 hours.
            var created = await LegacyHospital.BookAsync(client, 9);
            var body = await created.Content.ReadAsStringAsync();
            Assert.True(created.StatusCode == HttpStatusCode.OK, body);
            // The recursive path must match exactly one "id" in the body: SelectToken throws when
            // it matches several, and Value fails when it matches none.
            var appointmentId = JObject.Parse(body).SelectToken("$..id").Value<long>();

            var list = await client.GetStringAsync(Appointments + "list?patientId=" + LegacyHospital.PatientId);
            // The list is searched as raw JSON text for "id": followed directly by the number,
            // with no space.
            Assert.Contains("\"id\":" + appointmentId, list);

            // Moves the appointment from 09:00 to 11:00 tomorrow, then reads the stored start back
            // by M1SysClKey.
            var moved = await client.PostAsync(Appointments + "reschedule", LegacyHospital.Json(new { appointmentId, startDateTime = LegacyHospital.Tomorrow(11), duration = 30 }));
            Assert.True(moved.StatusCode == HttpStatusCode.OK, await moved.Content.ReadAsStringAsync());
            using (var connection = new SqlConnection(fixture.ConnectionString))
                Assert.Equal(LegacyHospital.Tomorrow(11), connection.QuerySingle<DateTime>("SELECT Inicio FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = @appointmentId", new { appointmentId }));

            var cancelled = await client.PostAsync(Appointments + "cancel", LegacyHospital.Json(new { appointmentId, cancelledBy = "PATIENT" }));
            Assert.True(cancelled.StatusCode == HttpStatusCode.OK, await cancelled.Content.ReadAsStringAsync());
            // After the cancel, the id no longer appears in the patient's list.
            Assert.DoesNotContain("\"id\":" + appointmentId, await client.GetStringAsync(Appointments + "list?patientId=" + LegacyHospital.PatientId));
        }

        [StandInFact]
        public async Task AnAppointmentBookedThroughTheApiHasItsOrganizationsCancelAdvanceTime()
        {
            // Books at 10:00 and takes the appointment id from the model by the same recursive
            // path.
            var appointmentId = (long)(await SchedulingBillingTests.ModelAsync(await LegacyHospital.BookAsync(Client(), 10))).SelectToken("$..id");

            // The advance time is read through the v3 scheduling scope and must equal the 12 hours
            // of the organization's rule in Seed.
            var advance = await fixture.CreateClient(LegacyHospital.UserClaims, "scheduling.appointment").GetAsync("/api/v3/scheduling/appointments.getCancelAdvanceTime?appointmentId=" + appointmentId);
            Assert.Equal(12, (int)await SchedulingBillingTests.ModelAsync(advance));
        }

        [StandInFact]
        public async Task ATakenSlotOrAnHourOutsideTheAgendaIsRefused()
        {
            var client = Client();
            // The first 09:00 booking must succeed, so the second one at 09:00 meets a taken slot.
            Assert.Equal(HttpStatusCode.OK, (await LegacyHospital.BookAsync(client, 9)).StatusCode);

            var taken = await LegacyHospital.BookAsync(client, 9);
            // 20:00 lies after the agenda's 18:00 end.
            var outside = await LegacyHospital.BookAsync(client, 20);

            Assert.Equal(HttpStatusCode.UnprocessableEntity, taken.StatusCode);
            // Both refusals are 422, so they are told apart by their message text.
            Assert.Contains("simultaneous appointments", await taken.Content.ReadAsStringAsync());
            Assert.Equal(HttpStatusCode.UnprocessableEntity, outside.StatusCode);
            Assert.Contains("out of schedule", await outside.Content.ReadAsStringAsync());
        }
    }
}
