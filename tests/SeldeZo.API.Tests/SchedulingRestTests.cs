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
    /// Scheduling jobs beside SchedulingBillingTests, on its rows (ids 2701) and on these (ids 2731…, keys 2731xxxx-…,
    /// inserted once): an organization whose installation row is missing with a user and a person, patient-app users
    /// paired with patient 2701 and with another patient, and the clinical record of appointment 2701 (a SOAP note with
    /// its summary, a prescribed drug with its document, another issued document).
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class SchedulingRestTests
    {
        private static readonly object Gate = new object();
        private static bool inserted;

        private readonly ApiHostFixture fixture;

        public SchedulingRestTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        private static Guid Key(int n) => new Guid("27310000-0000-0000-0000-" + n.ToString("000000000000"));

        private HttpClient Client(IDictionary<string, object> claims, params string[] scopes)
        {
            SchedulingBillingRows.CreateClient(fixture);
            lock (Gate)
            {
                using var connection = new SqlConnection(fixture.ConnectionString);
                if (!inserted && connection.ExecuteScalar<int>("SELECT COUNT(*) FROM ORG_ORGANIZACOES WHERE Pk = @pk", new { pk = Key(1) }) == 0)
                    connection.Execute(@"
INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Nome, M1SysClKey, Tipo_organizacao, Activa) VALUES (@k1, 0, @k99, N'Clinic 2731', 2731, @k1, 1);
INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, Nome_abreviado, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa) VALUES (@k2, 0, N'Rui Trinta', N'Rui', 2731, @k99, @k1, @k1, 1);
INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Username, SQL_username, Sys_deleted) VALUES (@k3, @k2, @k1, @k99, N'user2731', 2731, 0);
INSERT INTO M1TELECONSULTATION.AppUser (Pk, PkAppUserIdentifierType, AppUserIdentifier, M1SysDeleted) VALUES (2731, 1, N'app2731', 0), (2732, 1, N'app2732', 0);
INSERT INTO M1APP.AppUserPatient (PkAppUser, PkOrganization, PkPatient) VALUES (2731, 2701, 2701), (2732, 2701, 2799);
INSERT INTO CLI_INTERVINIENTES_CONTACTOS_UTENTES (Pk, Pk_utilizador, Pk_contacto, Pk_utente, M1SysClKey, Sys_deleted, Data_ins) VALUES (@k4, @user, @contact, @patient, 2731, 0, '2030-01-10 10:05');
INSERT INTO M1PATIENT.ViewSOAPNoteExtension (PkSOAP, PatientSummary) VALUES (2731, N'Rest and fluids');
INSERT INTO CLI_DOCUMENTOS_EMITIDOS (Pk, M1SysClKey, Pk_utente, Nome_documento, Data, Pk_utilizador_emissor, Sys_deleted) VALUES
    (@k5, 2731, @patient, N'Prescription 2731', '2030-01-10 10:10', @user, 0), (@k6, 2732, @patient, N'Sick note 2731', '2030-01-10 10:12', @user, 0);
INSERT INTO CLI_RECEITAS_UTENTES (Pk, Pendente_para_emissao, Sys_deleted, Pk_contacto, Utilizador_ins, Pedido_renovacao_recusado, Estado_info, Pk_documento) VALUES (@k7, 0, 0, @contact, 2701, 0, 1, @k5);
INSERT INTO CLI_PRESCRICOES_UTENTES (Pk, M1SysClKey, Pk_utente, Sys_deleted, Pk_receita, Descricao, Pk_medicamento, Id_molecula, Forma_galenica, Descricao_posologia) VALUES
    (@k8, 2731, @patient, 0, @k7, N'Paracetamol 2731', 2731, 27, N'Tablet', N'1 every 8 hours');
INSERT INTO SIMPOSIUMTERAPEUTICO.Syn_Medicamento (Pk, Dose_comprimido) VALUES (2731, N'500 mg');",
                        new { k1 = Key(1), k2 = Key(2), k3 = Key(3), k4 = Key(4), k5 = Key(5), k6 = Key(6), k7 = Key(7), k8 = Key(8), k99 = Key(99),
                              user = SchedulingBillingRows.Key(3), contact = SchedulingBillingRows.Key(12), patient = SchedulingBillingRows.Key(8) });
                inserted = true;
            }
            return fixture.CreateClient(claims, scopes);
        }

        private static async Task<JToken> ModelAsync(HttpResponseMessage response)
        {
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            return JObject.Parse(body)["model"];
        }

        private static async Task<string> ErrorCodeAsync(HttpResponseMessage response)
        {
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.UnprocessableEntity, body);
            return (string)JObject.Parse(body).SelectToken("details[0].code");
        }

        [StandInFact]
        public async Task AProfessionalWhoseOrganizationHasNoInstallationIsNotFound()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = 2731 }, "healthProfessional.read", "public.healthProfessional.read");

            // not_found
            Assert.Equal("1", await ErrorCodeAsync(await client.GetAsync("/api/v3/healthProfessionals.getByPerson?personId=2731")));
            Assert.Equal("1", await ErrorCodeAsync(await client.GetAsync("/api/v1/public/healthProfessionals.getByPerson?personId=2731")));
        }

        [StandInFact]
        public async Task AnAppointmentsSpecialtyGivesItsProceduresToThePatientsAppUser()
        {
            var route = "/api/v1/mobile/scheduling/appointments.getAssociatedSpecialtyClinicalProcedures?appointmentId=" + SchedulingBillingRows.AppointmentId;

            var procedures = await ModelAsync(await Client(new Dictionary<string, object> { ["m1_appuser_id"] = "2731" }, "mobile.scheduling.appointment").GetAsync(route));
            Assert.Equal((SchedulingBillingRows.SpecialtyId, SchedulingBillingRows.ClinicalProcedureId), ((int)procedures["specialtyId"], (int)procedures["faceToFaceAppointmentClinicalProcedureId"]));
            Assert.Equal(JTokenType.Null, procedures["teleconsultationClinicalProcedureId"].Type);
            // invalid_appointment: an app user paired with another patient of the organization
            Assert.Equal("1", await ErrorCodeAsync(await Client(new Dictionary<string, object> { ["m1_appuser_id"] = "2732" }, "mobile.scheduling.appointment").GetAsync(route)));
        }

        [StandInFact]
        public async Task AnAppointmentsDetailsGiveItsSummaryDrugsAndOtherDocuments()
        {
            var client = Client(new Dictionary<string, object> { ["m1_user_id"] = SchedulingBillingRows.UserId }, "public.scheduling.appointment");

            var details = await ModelAsync(await client.GetAsync("/api/v1/public/scheduling/appointments.getDetails?appointmentId=" + SchedulingBillingRows.AppointmentId));
            Assert.Equal("Rest and fluids", (string)details["summary"]);
            var drug = details["prescribedDrugs"].Single();
            Assert.Equal(("Paracetamol 2731", "500 mg", 2731), ((string)drug["name"], (string)drug["dose"], (int)drug["documentId"]));
            Assert.Equal(new[] { "Sick note 2731" }, details["documents"].Select(x => (string)x["name"]));
        }
    }
}
