/*
 * Inserts a second set of rows that points at SchedulingBillingRows's keys, then calls mobile,
 * public, management, ticket system, wall (including its SignalR hub), claim and phone-appointment
 * endpoints and checks their results. Client must run before any request: it first has the base
 * rows inserted through SchedulingBillingRows.CreateClient, then this file's rows under its own
 * lock, and only then builds a client with the caller's claims and scopes. Some tests identify as
 * an app user through m1_appuser_id rather than m1_user_id. Tests that write data check the tables
 * with Dapper, and some prepare their own rows just before the call under test. ModelAsync and
 * ErrorCodeAsync come from SchedulingBillingTests through the static import.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text;
using Dapper;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;
using static SeldeZo.API.Tests.SchedulingBillingTests;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// Scheduling jobs beside SchedulingBillingTests, on its rows (ids 2701) and on these (ids 2731…, keys 2731xxxx-…,
    /// inserted once): patient-app users
    /// paired with patient 2701 and with another patient, and the clinical record of appointment 2701 (a SOAP note with
    /// its summary, a prescribed drug with its document, another issued document), a health plan of patient 2701 with its insurer, a
    /// phone appointment, an Active Directory domain, a user profile, a waiting room and the
    /// wall procedures of the organization (patients, metrics, vitals), a
    /// professional with a photo and a place of organic unit 2701.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class SchedulingRestTests
    {
        /// <summary>
        /// This lock and flag are separate from SchedulingBillingRows's. The base insert runs
        /// before this lock is taken, so the base rows exist before this script references them.
        /// </summary>
        private static readonly object Gate = new object();
        private static bool inserted;

        private readonly ApiHostFixture fixture;

        public SchedulingRestTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The same padding as SchedulingBillingRows.Key but with prefix 27310000, so Key(14) is
        /// 27310000-0000-0000-0000-000000000014. These keys cannot collide with the base set's
        /// keys.
        /// </summary>
        private static Guid Key(int n) => new Guid("27310000-0000-0000-0000-" + n.ToString("000000000000"));

        private HttpClient Client(IDictionary<string, object> claims, params string[] scopes)
        {
            // The returned client is discarded; the call is made only so the base rows exist.
            SchedulingBillingRows.CreateClient(fixture);
            lock (Gate)
            {
                using var connection = new SqlConnection(fixture.ConnectionString);
                // When the flag is set, the count query is skipped entirely. App user 2731 stands
                // for the whole set. CREATE PROCEDURE has to be the only statement of its batch,
                // so each procedure is created through EXEC. IDENTITY_INSERT can be ON for one
                // table at a time in a session, so each table's setting is turned OFF before the
                // next is turned ON. App user 2732 is paired with patient id 2799, not 2701.
                if (!inserted && connection.ExecuteScalar<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.AppUser WHERE Pk = 2731") == 0)
                    connection.Execute(@"
INSERT INTO M1TELECONSULTATION.AppUser (Pk, PkAppUserIdentifierType, AppUserIdentifier, M1SysDeleted) VALUES (2731, 1, N'app2731', 0), (2732, 1, N'app2732', 0);
INSERT INTO M1APP.AppUserPatient (PkAppUser, PkOrganization, PkPatient) VALUES (2731, 2701, 2701), (2732, 2701, 2799);
INSERT INTO CLI_INTERVINIENTES_CONTACTOS_UTENTES (Pk, Pk_utilizador, Pk_contacto, Pk_utente, M1SysClKey, Sys_deleted, Data_ins) VALUES (@k4, @user, @contact, @patient, 2731, 0, '2030-01-10 10:05');
INSERT INTO M1PATIENT.ViewSOAPNoteExtension (PkSOAP, PatientSummary) VALUES (2731, N'Rest and fluids');
INSERT INTO CLI_DOCUMENTOS_EMITIDOS (Pk, M1SysClKey, Pk_utente, Nome_documento, Data, Pk_utilizador_emissor, Sys_deleted) VALUES
    (@k5, 2731, @patient, N'Prescription 2731', '2030-01-10 10:10', @user, 0), (@k6, 2732, @patient, N'Sick note 2731', '2030-01-10 10:12', @user, 0);
INSERT INTO CLI_RECEITAS_UTENTES (Pk, Pendente_para_emissao, Sys_deleted, Pk_contacto, Utilizador_ins, Pedido_renovacao_recusado, Estado_info, Pk_documento) VALUES (@k7, 0, 0, @contact, 2701, 0, 1, @k5);
INSERT INTO CLI_PRESCRICOES_UTENTES (Pk, M1SysClKey, Pk_utente, Sys_deleted, Pk_receita, Descricao, Pk_medicamento, Id_molecula, Forma_galenica, Descricao_posologia) VALUES
    (@k8, 2731, @patient, 0, @k7, N'Paracetamol 2731', 2731, 27, N'Tablet', N'1 every 8 hours');
INSERT INTO SIMPOSIUMTERAPEUTICO.Syn_Medicamento (Pk, Dose_comprimido) VALUES (2731, N'500 mg');
SET IDENTITY_INSERT CLI_SISTEMAS_SAUDE_UTENTES ON;
INSERT INTO CLI_SISTEMAS_SAUDE_UTENTES (Pk, Pk_utente, Pk_sistema_saude, Num_beneficiario, Sys_deleted, M1SysClKey) VALUES (@k12, @patient, 2701, N'B2731', 0, 2731);
SET IDENTITY_INSERT CLI_SISTEMAS_SAUDE_UTENTES OFF;
INSERT INTO CLI_PLANOS_SAUDE_UTENTES (Pk, Pk_utente, Pk_plano_saude, Pk_entidade_plano_saude, Pk_sistema_saude_utente, Data_inicio, Sys_deleted, M1SysClKey) VALUES (@k9, @patient, @plan, 2701, 2731, '2020-01-01', 0, 2731);
INSERT INTO ORG_MARCACOES_AGENDA (Pk, Sys_deleted, M1SysClKey, Pk_agenda, Pk_utente, Pk_organizacao, Inicio, Fim, Pk_estado_presenca_utente, Tipo_contacto, Pk_pessoa)
VALUES (@k10, 0, 2731, @doctor, @patient, @organization, '2030-01-11 10:00', '2030-01-11 10:30', 1, 4, @doctor);
SET IDENTITY_INSERT M1LIST.ActiveDirectoryDomain ON;
INSERT INTO M1LIST.ActiveDirectoryDomain (Pk, M1SysDeleted, Name, Address) VALUES (2731, 0, N'dc2731', N'LDAP://dc2731');
SET IDENTITY_INSERT M1LIST.ActiveDirectoryDomain OFF;
SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom ON;
INSERT INTO M1TELECONSULTATION.WaitingRoom (Pk, M1SysDeleted, Name, Code, PatientCount, PersonCount, SlotDuration, MinimumWaitingTime, MaximumContactAttempts) VALUES (2731, 0, N'Room 2731', '2731', 0, 0, 15, 5, 3);
SET IDENTITY_INSERT M1TELECONSULTATION.WaitingRoom OFF;
INSERT INTO M1TELECONSULTATION.WaitingRoomSpecialtyLink (M1SysDeleted, PkWaitingRoom, PkSpecialty, CustomSpecialtyName) VALUES (0, 2731, 2701, N'Specialty 2731');
EXEC(N'CREATE PROCEDURE [M1WALL].[SpPatients2731] @organizationId int, @pkSections nvarchar(max) AS
    SELECT u.M1SysClKey AS PatientId, u.Nome AS Name, @pkSections AS Sections FROM ORG_ORGANIZACOES o INNER JOIN CLI_UTENTES u ON u.Pk_organizacao = o.Pk WHERE o.M1SysClKey = @organizationId');
EXEC(N'CREATE PROCEDURE [M1WALL].[SpMetrics2731] @organizationId int, @pkSections nvarchar(max) AS
    SELECT N''Waiting'' AS FieldName, u.M1SysClKey AS PatientId FROM ORG_ORGANIZACOES o INNER JOIN CLI_UTENTES u ON u.Pk_organizacao = o.Pk WHERE o.M1SysClKey = @organizationId');
EXEC(N'CREATE PROCEDURE [M1WALL].[SpVitals2731] @organizationId int, @patientId int AS SELECT N''120/80'' AS BP, @patientId AS PatientId');
INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, Nome_abreviado, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa, Fotografia)
VALUES (@k13, 0, N'Luis Trinta', N'Luis', 2732, @installation, @organization, @organization, 1, 0xFFD8FF2731);
SET IDENTITY_INSERT ORG_LOCAIS_ORGANIZACAO ON;
INSERT INTO ORG_LOCAIS_ORGANIZACAO (Pk, Sys_deleted, M1SysClKey, Pk_organizacao, Nome, Pk_unidade_organica, Bloco_operatorio) VALUES (@k14, 0, 2731, @organization, N'Room 27 A', @unit, 0);
SET IDENTITY_INSERT ORG_LOCAIS_ORGANIZACAO OFF;
INSERT INTO SYS_PERFIS_UTILIZADORES (Pk, Nome, Codigo, Sys_deleted, M1SysClKey) VALUES (@k11, N'Nurses 2731', N'N2731', 0, 2731);",
                        new { k4 = Key(4), k5 = Key(5), k6 = Key(6), k7 = Key(7), k8 = Key(8), k9 = Key(9), k10 = Key(10), k11 = Key(11), k12 = Key(12), k13 = Key(13), k14 = Key(14),
                              plan = SchedulingBillingRows.Key(9), doctor = SchedulingBillingRows.Doctor, organization = SchedulingBillingRows.Key(2), installation = SchedulingBillingRows.Key(1), unit = SchedulingBillingRows.Key(21),
                              user = SchedulingBillingRows.Key(3), contact = SchedulingBillingRows.Key(12), patient = SchedulingBillingRows.Key(8) });
                // Set whether or not the script ran. An exception from Execute leaves the flag
                // false, so the next caller retries.
                inserted = true;
            }
            return fixture.CreateClient(claims, scopes);
        }

        [StandInFact]
        public async Task AnAppointmentsSpecialtyGivesItsProceduresToThePatientsAppUser()
        {
            var route = "/api/v1/mobile/scheduling/appointments.getAssociatedSpecialtyClinicalProcedures?appointmentId=" + SchedulingBillingRows.AppointmentId;

            // App user 2731 is paired with patient 2701, who owns appointment 2701, so the
            // procedures are given.
            var procedures = await ModelAsync(await Client(new Dictionary<string, object> { ["m1_appuser_id"] = "2731" }, "mobile.scheduling.appointment").GetAsync(route));
            Assert.Equal((SchedulingBillingRows.SpecialtyId, SchedulingBillingRows.ClinicalProcedureId), ((int)procedures["specialtyId"], (int)procedures["faceToFaceAppointmentClinicalProcedureId"]));
            // The specialty link's teleconsultation procedure is NULL, so the field is a JSON null
            // rather than missing.
            Assert.Equal(JTokenType.Null, procedures["teleconsultationClinicalProcedureId"].Type);
            // invalid_appointment: an app user paired with another patient of the organization
            Assert.Equal("1", await ErrorCodeAsync(await Client(new Dictionary<string, object> { ["m1_appuser_id"] = "2732" }, "mobile.scheduling.appointment").GetAsync(route)));
        }

        [StandInFact]
        public async Task AnAppointmentsDetailsGiveItsSummaryDrugsAndOtherDocuments()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "public.scheduling.appointment");

            // The summary is the PatientSummary stored in M1PATIENT.ViewSOAPNoteExtension for
            // PkSOAP 2731.
            var details = await ModelAsync(await client.GetAsync("/api/v1/public/scheduling/appointments.getDetails?appointmentId=" + SchedulingBillingRows.AppointmentId));
            Assert.Equal("Rest and fluids", (string)details["summary"]);
            var drug = details["prescribedDrugs"].Single();
            // The drug's documentId of 2731 is the M1SysClKey of document Key(5). The prescription
            // Key(7) points to that document through Pk_documento, and the drug points to the
            // prescription. The dose comes from Syn_Medicamento through Pk_medicamento 2731.
            Assert.Equal(("Paracetamol 2731", "500 mg", 2731), ((string)drug["name"], (string)drug["dose"], (int)drug["documentId"]));
            // Only the other issued document (M1SysClKey 2732) is listed here; the document tied
            // to the prescription is not repeated among the documents.
            Assert.Equal(new[] { "Sick note 2731" }, details["documents"].Select(x => (string)x["name"]));
        }

        [StandInFact]
        public async Task AUsersNameDirectoryAccountsAndProfilesAreUpdatedAndItsLastProfileKept()
        {
            const string manage = "/api/v3/healthProfessionals/manage.";
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "healthProfessional.manage", "healthProfessional.read");
            var suffix = Guid.NewGuid().ToString("N").Substring(0, 6);
            var personId = (int)(await ModelAsync(await client.PostAsync(manage + "createPerson", Json(new
            {
                name = "Eva Trinta " + suffix, shortName = "Eva", gender = "FEMALE", organizationId = SchedulingBillingRows.OrganizationId,
                personTypeId = SchedulingBillingRows.PersonType, organicUnitIds = new[] { SchedulingBillingRows.OrganicUnitId }, isActive = true
            }))))["personId"];
            // userId is read as long, while personId is read as int.
            var userId = (long)(await ModelAsync(await client.PostAsync(manage + "createUser", Json(new
            {
                personId, username = "eva" + suffix, password = "Secret.27", userAccountRelation = new { isMainAccount = true }, userProfileIds = new[] { SchedulingBillingRows.UserProfileId }
            }))))["userId"];

            // The username is renamed and the account stays a main account with no mainAccountId;
            // the read below checks the new username.
            await ModelAsync(await client.PostAsync(manage + "updateUser", Json(new { id = userId, username = "eva.t" + suffix, userAccountRelation = new { isMainAccount = true, mainAccountId = (long?)null } })));
            // Domain 2731 is the ActiveDirectoryDomain row inserted by Client. The update on the
            // next call changes only the username of that link.
            await ModelAsync(await client.PostAsync(manage + "activeDirectory.add", Json(new { userId, activeDirectoryConfiguration = new[] { new { sid = "S-1-5-2731", ldap = "LDAP://dc2731", username = "eva", activeDirectoryId = 2731 } } })));
            await ModelAsync(await client.PostAsync(manage + "activeDirectory.update", Json(new { userId, activeDirectoryConfigurations = new[] { new { activeDirectoryId = 2731, username = "eva.t" } } })));

            var user = (await ModelAsync(await client.GetAsync($"/api/v3/healthProfessionals.getByPerson?personId={personId}")))["user"];
            Assert.Equal("eva.t" + suffix, (string)user["username"]);
            // After add and update, exactly one link remains, carrying the updated username.
            Assert.Equal(("eva.t", 2731), ((string)user["userActiveDirectoryConfiguration"].Single()["username"], (int)user["userActiveDirectoryConfiguration"].Single()["activeDirectoryId"]));
            await ModelAsync(await client.PostAsync(manage + "activeDirectory.remove", Json(new { userId, activeDirectoryIds = new[] { 2731 } })));
            // Removing by domain id leaves an empty list, not a null.
            Assert.Empty((await ModelAsync(await client.GetAsync($"/api/v3/healthProfessionals.getByPerson?personId={personId}")))["user"]["userActiveDirectoryConfiguration"]);
            // Profile 2731 is the second inserted profile. The ids are sorted before comparing
            // because the API's order is not fixed.
            await ModelAsync(await client.PostAsync(manage + "userProfiles.add", Json(new { userId, profileIds = new[] { 2731 } })));
            Assert.Equal(new[] { SchedulingBillingRows.UserProfileId, 2731 }, (await ModelAsync(await client.GetAsync($"/api/v3/healthProfessionals.getByPerson?personId={personId}")))["user"]["userProfileIds"].Select(x => (int)x).OrderBy(x => x));
            // Removing it leaves only the profile given at creation, so removing that one as well
            // is refused below.
            await ModelAsync(await client.PostAsync(manage + "userProfiles.remove", Json(new { userId, profileIds = new[] { 2731 } })));
            // a user keeps one profile at least
            Assert.Equal("3", await ErrorCodeAsync(await client.PostAsync(manage + "userProfiles.remove", Json(new { userId, profileIds = new[] { SchedulingBillingRows.UserProfileId } }))));
        }

        [StandInFact]
        public async Task AUserIsCreatedOnlyForAPerson()
        {
            const string manage = "/api/v3/healthProfessionals/manage.";
            // Only the manage scope is needed, because the request is refused before anything is
            // written.
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "healthProfessional.manage");

            // invalid_person_id
            Assert.Equal("1", await ErrorCodeAsync(await client.PostAsync(manage + "createUser", Json(new
            {
                personId = 2799, username = "nobody2799", password = "Secret.27", userAccountRelation = new { isMainAccount = true }, userProfileIds = new[] { SchedulingBillingRows.UserProfileId }
            }))));
        }

        [StandInFact]
        public async Task AUsersPasswordNeedsNoLettersNumbersOrCasesWhereTheOrganizationTurnsThoseRulesOff()
        {
            const string manage = "/api/v3/healthProfessionals/manage.";
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "healthProfessional.manage");
            // Turns off both password rules for organization 2701. Nothing restores them, so the
            // setting stays for any later test and run.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute("UPDATE ORG_ORGANIZACOES SET Obrigar_letra_numero_definicao_password = 0, Obrigar_maiuscula_minuscula_definicao_password = 0 WHERE M1SysClKey = @OrganizationId", new { SchedulingBillingRows.OrganizationId });
            var suffix = Guid.NewGuid().ToString("N").Substring(0, 6);
            var personId = (int)(await ModelAsync(await client.PostAsync(manage + "createPerson", Json(new
            {
                name = "Rita Trinta " + suffix, shortName = "Rita", gender = "FEMALE", organizationId = SchedulingBillingRows.OrganizationId,
                personTypeId = SchedulingBillingRows.PersonType, organicUnitIds = new[] { SchedulingBillingRows.OrganicUnitId }, isActive = true
            }))))["personId"];

            // "secret" has only lower-case letters and no digit, which is accepted with both rules
            // off.
            var user = await ModelAsync(await client.PostAsync(manage + "createUser", Json(new
            {
                personId, username = "rita" + suffix, password = "secret", userAccountRelation = new { isMainAccount = true }, userProfileIds = new[] { SchedulingBillingRows.UserProfileId }
            })));

            Assert.True((long)user["userId"] > 0);
        }

        [StandInFact]
        public async Task APartnerOrganizationIsAddedUpdatedAndRemoved()
        {
            const string partners = "/api/v3/configuration/partnerOrganizations.";
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "organization.partnerOrganization");
            // The code is made unique for each run with six hex characters of a new Guid, since
            // rows are kept.
            var code = "P" + Guid.NewGuid().ToString("N").Substring(0, 6);

            var id = (int)(await ModelAsync(await client.PostAsync(partners + "add", Json(new { code, name = "Partner 2731" }))))["id"];
            await ModelAsync(await client.PostAsync(partners + "update", Json(new { partnerOrganizationId = id, name = "Partner 2731 B" })));
            using var connection = new SqlConnection(fixture.ConnectionString);
            // After the update, the row keeps its code, has the new name and is not flagged as
            // deleted.
            Assert.Equal((code, "Partner 2731 B", false), connection.QuerySingle<(string, string, bool)>("SELECT Code, Name, M1SysDeleted FROM M1LIST.PartnerOrganization WHERE Pk = @id", new { id }));

            await ModelAsync(await client.PostAsync(partners + "remove", Json(new { id })));
            // After remove, the row is gone from the table altogether, not just flagged in
            // M1SysDeleted.
            Assert.Equal(0, connection.ExecuteScalar<int>("SELECT COUNT(*) FROM M1LIST.PartnerOrganization WHERE Pk = @id", new { id }));
        }

        [StandInFact]
        public async Task ASlotTypeIsLinkedToATicketSeriesOnce()
        {
            const string configuration = "/api/v1/m1/ticketSystem/configuration.";
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "m1.ticket.system");
            // Links series 2702 (the kiosk's own series) with slot type 2701. Every request gets
            // its own content; link is used only for the first post.
            var link = Json(new { ticketSerieId = 2702, slotTypeId = 2701 });

            // The first add succeeds. The identical second add is refused with the code checked
            // next.
            await ModelAsync(await client.PostAsync(configuration + "addSlotTypeTicketSerie", link));
            // already_exists
            Assert.Equal("3", await ErrorCodeAsync(await client.PostAsync(configuration + "addSlotTypeTicketSerie", Json(new { ticketSerieId = 2702, slotTypeId = 2701 }))));
            await ModelAsync(await client.PostAsync(configuration + "removeSlotTypeTicketSerie", Json(new { ticketSerieId = 2702, slotTypeId = 2701 })));
            using var connection = new SqlConnection(fixture.ConnectionString);
            // The link table keys series by their Guid Pk, so the count uses Key(16), which is
            // series 2702. The remove leaves the table as it was, so the test can run again.
            Assert.Equal(0, connection.ExecuteScalar<int>("SELECT COUNT(*) FROM ORG_SERIES_SENHAS_QUIOSQUES_TIPOS_SLOT_MARCACOES WHERE Pk_serie_quiosque = @serie", new { serie = SchedulingBillingRows.Key(16) }));
        }

        [StandInFact]
        public async Task AWallScreenHearsItsConfigurationAndPatientListChange()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "m1.wall");
            // The cast requires the host to run on TestServer, whose handler lets the hub client
            // reach it without a network.
            var server = (TestServer)fixture.Services.GetRequiredService<IServer>();
            var heard = new List<string>();
            // Long polling is used with the test server's handler, so all hub traffic goes through
            // in-memory HTTP requests.
            await using var hub = new HubConnectionBuilder()
                .WithUrl(new Uri(server.BaseAddress, "wallHub"), HttpTransportType.LongPolling, options => options.HttpMessageHandlerFactory = _ => server.CreateHandler())
                .Build();
            // Hub callbacks run off the test thread, so the shared list is only touched under its
            // lock.
            hub.On<string>("ConfigurationUpdate", code => { lock (heard) heard.Add("configuration " + code); });
            hub.On<string>("PatientListUpdate", location => { lock (heard) heard.Add("patients " + location); });
            await hub.StartAsync();
            // Connect with "ER27" subscribes this connection to the group that both sends below
            // address.
            await hub.InvokeAsync("Connect", "ER27");

            // The body is a bare JSON string, so the configuration code is sent without a wrapping
            // object.
            await ModelAsync(await client.PostAsync("/api/v1/m1/wall/activities.sendConfigurationUpdate", new StringContent("\"ER27\"", Encoding.UTF8, "application/json")));
            await ModelAsync(await client.PostAsync("/api/v1/m1/wall/activities.sendPatientListUpdate", Json(new { groupName = "ER27", pkLocation = "2731" })));

            // Polls every 100 ms, up to 100 times (about 10 seconds), until both messages have
            // arrived.
            for (var i = 0; i < 100 && Heard().Length < 2; i++)
                await Task.Delay(100);
            // Sorted before comparing, because the two messages may arrive in either order.
            Assert.Equal(new[] { "configuration ER27", "patients 2731" }, Heard().OrderBy(x => x));

            // Copies the list under the lock, so the loop and the assert never read it while a
            // callback is adding to it.
            string[] Heard()
            {
                lock (heard)
                    return heard.ToArray();
            }
        }

        [StandInFact]
        public async Task APhoneAppointmentIsFinishedAndItsCancelledCallGivesUp()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "scheduling.appointment", "m1.scheduling.appointment");

            // Appointment 2731 is the inserted one with Tipo_contacto 4. It is finished first and
            // then cancelled with reason 1.
            await ModelAsync(await client.PostAsync("/api/v3/scheduling/appointments.finish", Json(new { appointmentId = 2731 })));
            await ModelAsync(await client.PostAsync("/api/v1/m1/scheduling/appointments.cancelSOAPAppointment", Json(new { appointmentId = 2731, cancelReasonId = 1 })));

            using var connection = new SqlConnection(fixture.ConnectionString);
            // GaveUp: no attempts are configured, so the first cancelled call closes the appointment
            Assert.Equal(9, connection.ExecuteScalar<int>("SELECT Pk_estado_presenca_utente FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = 2731"));
            // invalid_appointment
            Assert.Equal("1", await ErrorCodeAsync(await client.PostAsync("/api/v3/scheduling/appointments.finish", Json(new { appointmentId = 2799 }))));
        }

        [StandInFact]
        public async Task APhoneAppointmentThatGivesUpLeavesItsPlacesWaitingRoomAndThePatientsAfterItMoveUp()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "m1.scheduling.appointment");
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Phone appointments 2733 and 2734, first and second in the waiting room of place 2731
            connection.Execute(@"DELETE FROM ORG_SALAS_ESPERA WHERE Pk IN (@k17, @k18);
IF NOT EXISTS (SELECT 1 FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = 2733)
INSERT INTO ORG_MARCACOES_AGENDA (Pk, Sys_deleted, M1SysClKey, Pk_agenda, Pk_utente, Pk_organizacao, Inicio, Fim, Pk_estado_presenca_utente, Tipo_contacto, Pk_pessoa)
VALUES (@k15, 0, 2733, @doctor, @patient, @organization, '2030-01-12 10:00', '2030-01-12 10:30', 1, 4, @doctor), (@k16, 0, 2734, @doctor, @patient, @organization, '2030-01-12 10:30', '2030-01-12 11:00', 1, 4, @doctor);
INSERT INTO ORG_SALAS_ESPERA (Pk, Pk_marcacao, Pk_local, Num_ordem, Pk_utente, Hora_entrada) VALUES (@k17, @k15, @place, 1, @patient, '2030-01-12 09:50'), (@k18, @k16, @place, 2, @patient, '2030-01-12 09:55');",
                new { k15 = Key(15), k16 = Key(16), k17 = Key(17), k18 = Key(18), place = Key(14), doctor = SchedulingBillingRows.Doctor, patient = SchedulingBillingRows.Key(8), organization = SchedulingBillingRows.Key(2) });

            // Cancels the appointment in place 1 of place Key(14).
            await ModelAsync(await client.PostAsync("/api/v1/m1/scheduling/appointments.cancelSOAPAppointment", Json(new { appointmentId = 2733, cancelReasonId = 1 })));

            // The cancelled appointment's entry Key(17) is removed from the waiting room.
            Assert.Equal(0, connection.ExecuteScalar<int>("SELECT COUNT(*) FROM ORG_SALAS_ESPERA WHERE Pk = @pk", new { pk = Key(17) }));
            // The entry behind it, Key(18), moves from order 2 to 1.
            Assert.Equal(1, connection.ExecuteScalar<int>("SELECT Num_ordem FROM ORG_SALAS_ESPERA WHERE Pk = @pk", new { pk = Key(18) }));
        }

        [StandInFact]
        public async Task AClaimIsSimulatedForAnAppUsersPlanCancelledAndCreated()
        {
            // App user 2731 is paired with patient 2701, who owns the plan row used below.
            var client = Client(new Dictionary<string, object> { ["m1_appuser_id"] = "2731" }, "ds.billing.claims");

            // patientHealthPlanId 2731 is the M1SysClKey of the patient's CLI_PLANOS_SAUDE_UTENTES
            // row, which links plan Key(9) to the patient's insurer row 2731.
            var claim = await ModelAsync(await client.PostAsync("/api/ds/v1/billing/claims.simulate", Json(new
            {
                organizationId = SchedulingBillingRows.OrganizationId, patientHealthPlanId = 2731, clinicalProcedureId = SchedulingBillingRows.ClinicalProcedureId
            })));
            // The simulated claim is cancelled by its own id. The claim created next identifies
            // the insurer by financialEntityId rather than by the patient's plan.
            await ModelAsync(await client.PostAsync("/api/ds/v1/billing/claims.cancel", Json(new { claimId = (int)claim["id"] })));
            var created = await ModelAsync(await client.PostAsync("/api/ds/v1/billing/claims.create", Json(new
            {
                appUserId = 2731, organizationId = SchedulingBillingRows.OrganizationId, financialEntityId = SchedulingBillingRows.FinancialEntityId, clinicalProcedureId = SchedulingBillingRows.ClinicalProcedureId
            })));
            // A new id shows that create made another claim rather than reviving the cancelled
            // one.
            Assert.NotEqual((int)claim["id"], (int)created["id"]);
        }

        [StandInFact]
        public async Task AnAppUserCreatesAClaimInAWaitingRoomAndItsPayment()
        {
            const string claims = "/api/v1/mobile/billing/claims.";
            var client = Client(new Dictionary<string, object> { ["m1_appuser_id"] = "2731" }, "mobile.billing.claims");
            // The same body serves both simulate and create, so both use waiting room 2731, the
            // patient's plan and procedure 2701.
            var claim = new { organizationId = SchedulingBillingRows.OrganizationId, waitingRoomId = 2731, patientHealthPlanId = 2731, clinicalProcedureId = SchedulingBillingRows.ClinicalProcedureId };

            var simulated = await ModelAsync(await client.PostAsync(claims + "payments.simulate", Json(claim)));
            var created = await ModelAsync(await client.PostAsync(claims + "create", Json(claim)));
            // The payment is made for the created claim, found by the id the create call returned.
            var payment = await ModelAsync(await client.PostAsync(claims + "payments.create", Json(new { teleconsultationClaimId = (int)created["id"] })));
            // PREAUTHORIZED: the insurer covers it all, nothing is left for the patient to pay
            Assert.Equal((0m, 4), ((decimal)simulated["totalAmount"], (int)simulated["paymentState"]));
            Assert.Equal(4, (int)payment["paymentState"]);
        }

        [StandInFact]
        public async Task AKioskIsFoundByItsComputerWithItsSeries()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "kiosk");

            // The kiosk is found through its computer's name in ORG_COMPUTADORES_POSTOS_TRABALHO.
            var kiosk = await ModelAsync(await client.GetAsync("/api/v3/kiosk/ticketSystems.info?computerName=KIOSK27"));
            Assert.Equal((SchedulingBillingRows.TicketSystemId, SchedulingBillingRows.OrganizationId), ((int)kiosk["id"], (int)kiosk["organizationId"]));
            var series = await ModelAsync(await client.GetAsync($"/api/v3/kiosk/ticketSystems.listSeries?ticketSystemId={SchedulingBillingRows.TicketSystemId}&serieType=all"));
            // Both the organization's shared series (2701) and the kiosk's own series (2702) are
            // listed. The ids are sorted because order is not fixed.
            Assert.Equal(new[] { 2701, 2702 }, series.Select(x => (int)x["id"]).OrderBy(x => x));
            // An unknown computer name is refused; only the status is checked.
            Assert.Equal(HttpStatusCode.UnprocessableEntity, (await client.GetAsync("/api/v3/kiosk/ticketSystems.info?computerName=NONE27")).StatusCode);
            var m1 = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "m1.ticket.system");
            // This endpoint is reached on the m1 path with its own scope. The name is passed in
            // lower case, yet the answer gives it as stored.
            var configuration = await ModelAsync(await m1.GetAsync("/api/v1/m1/ticketSystem/configuration.info?computerName=kiosk27"));
            Assert.Equal((SchedulingBillingRows.TicketSystemId, "KIOSK27", SchedulingBillingRows.OrganizationId), ((int)configuration["id"], (string)configuration["name"], (int)configuration["intOrganizationId"]));
        }

        [StandInFact]
        public async Task APatientsAppointmentsAndHealthPlansAreListed()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "scheduling.appointment");
            var patient = "patientId=" + SchedulingBillingRows.PatientId;

            // Both the future and the full lists must include appointment 2701.
            Assert.Contains(await ModelAsync(await client.GetAsync("/api/v3/scheduling/appointments.listFutureByPatient?" + patient)), x => (int)x["id"] == SchedulingBillingRows.AppointmentId);
            Assert.Contains(await ModelAsync(await client.GetAsync("/api/v3/scheduling/appointments.listAllByPatient?" + patient)), x => (int)x["id"] == SchedulingBillingRows.AppointmentId);
            var plan = (await ModelAsync(await client.GetAsync("/api/v3/scheduling/appointments.vacancySearch.listHealthPlansByPatient?" + patient))).Single();
            // The id 2731 and beneficiary number come from the patient's rows inserted by Client.
            // The plan and insurer names come from the base rows Key(9) and 2701.
            Assert.Equal((2731, "Plan 27", "Insurer 27", "B2731"), ((int)plan["id"], (string)plan["healthPlanName"], (string)plan["financialEntityName"], (string)plan["beneficiaryNumber"]));
        }

        [StandInFact]
        public async Task AWallListsThePatientsMetricsAndDetailTheOrganizationsProceduresGive()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "m1.wall");
            // The doubled braces leave a literal {0} in the interpolated string, which
            // string.Format later fills with the action. For example, listPatients with
            // SpPatients2731 gives
            // /api/v1/m1/wall.listPatients?organizationId=2701&pkSections=Key(21)&spName=M1WALL.SpPatients2731.
            var wall = $"/api/v1/m1/wall.{{0}}?organizationId={SchedulingBillingRows.OrganizationId}&pkSections={SchedulingBillingRows.Key(21)}&spName=M1WALL.";

            var patient = (await ModelAsync(await client.GetAsync(string.Format(wall, "listPatients") + "SpPatients2731"))).Single();
            // The patient fields keep the procedure's own column names and casing (PatientId,
            // Name, Sections). Sections echoes the pkSections value that was sent.
            Assert.Equal((SchedulingBillingRows.PatientId, "Joao Vinte", SchedulingBillingRows.Key(21).ToString()), ((int)patient["PatientId"], (string)patient["Name"], (string)patient["Sections"]));
            // Metrics are wrapped in an "entries" array with camelCase names, unlike the patient
            // rows.
            var metric = (await ModelAsync(await client.GetAsync(string.Format(wall, "listMetrics") + "SpMetrics2731")))["entries"].Single();
            Assert.Equal(("Waiting", SchedulingBillingRows.PatientId), ((string)metric["fieldName"], (int)metric["patientId"]));
            // The detail model is an object. Its first property's value is the row list of the
            // procedure named in spNames.
            var vitals = (JProperty)(await ModelAsync(await client.GetAsync($"/api/v1/m1/wall.getPatientDetail?organizationId={SchedulingBillingRows.OrganizationId}&spNames=M1WALL.SpVitals2731&patientId={SchedulingBillingRows.PatientId}"))).First;
            Assert.Equal("120/80", (string)vitals.Value.Single()["BP"]);
            // invalid_sp
            Assert.Equal(HttpStatusCode.UnprocessableEntity, (await client.GetAsync(string.Format(wall, "listPatients") + "SpNone2731")).StatusCode);
        }

        [StandInFact]
        public async Task AProfessionalsPhotoIsGiven()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "healthProfessional.read");

            // Person 2732 is the inserted professional whose Fotografia holds five bytes.
            var photo = await client.GetAsync("/api/v3/healthProfessionals.getPhoto?personId=2732");
            Assert.Equal(HttpStatusCode.OK, photo.StatusCode);
            // The body is the stored bytes exactly, not JSON.
            Assert.Equal(new byte[] { 0xFF, 0xD8, 0xFF, 0x27, 0x31 }, await photo.Content.ReadAsByteArrayAsync());
        }

        [StandInFact]
        public async Task AWallsSectorsAreTheOrganicUnitsWithTheirPlaces()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "m1.wall");

            // listTypeId=3 asks for sectors, and Single expects only organic unit Key(21) in
            // organization 2701.
            var sector = (await ModelAsync(await client.GetAsync($"/api/v1/m1/wall/configuration.listSectors?organizationId={SchedulingBillingRows.OrganizationId}&listTypeId=3"))).Single();
            // The unit's one section is place Key(14), linked to it by Pk_unidade_organica.
            Assert.Equal(("Cardiology unit 27", "Room 27 A"), ((string)sector["name"], (string)sector["sections"].Single()["name"]));
        }

        /// <summary>
        /// SchedulingBillingTests's Json is private, so this class has its own copy, which
        /// serializes the same way.
        /// </summary>
        private static StringContent Json(object body) => new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json");
    }
}
