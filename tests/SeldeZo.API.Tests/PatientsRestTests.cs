using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Application.Services.Prescription.Medication.Command.AddPatientMedication;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>The rest of issue 26's jobs: a user's schedule of a patient's medication, unknown patients, the photo.</summary>
    [Collection(ApiHostCollection.Name)]
    public class PatientsRestTests
    {
        private readonly ApiHostFixture fixture;

        public PatientsRestTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        private static StringContent Json(object body) => new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json");

        /// <summary>A new patient with one issued drug prescription; gives the prescription's id.</summary>
        private async Task<(int PatientId, long PrescriptionId)> PrescriptionAsync()
        {
            var (patientId, _, _) = await PatientsTests.CreatePatientAsync(PatientsOrganizationsRows.CreateClient(fixture, "patient.manage"));
            using var connection = new SqlConnection(fixture.ConnectionString);
            var prescriptionId = connection.QuerySingle<long>(@"
INSERT INTO CLI_RECEITAS_UTENTES (Pk, Pendente_para_emissao, Sys_deleted, Pk_utente, Pk_utilizador_emissor)
SELECT @prescription, 0, 0, Pk, '26000000-0000-0000-0000-000000000004' FROM CLI_UTENTES WHERE M1SysClKey = @patientId;
INSERT INTO CLI_PRESCRICOES_UTENTES (Pk, Pk_utente, Sys_deleted, Cronica, Pk_receita, Descricao, Forma_galenica, Descricao_posologia, Duracao_tratamento, Quantidade, Data_prescricao)
SELECT @drug, Pk, 0, 0, @prescription, 'Amoxicillin 26', 'capsule', '1 every 8 hours', 7, 21, '2026-12-01' FROM CLI_UTENTES WHERE M1SysClKey = @patientId;
SELECT M1SysClKey FROM CLI_PRESCRICOES_UTENTES WHERE Pk = @drug;",
                new { patientId, prescription = Guid.NewGuid(), drug = Guid.NewGuid() });
            return (patientId, prescriptionId);
        }

        [StandInFact]
        public async Task AUserSchedulesAPatientsPrescriptionAndPausesIt()
        {
            var (patientId, prescriptionId) = await PrescriptionAsync();
            // This job takes the issued prescription into the patient's managed medication (AddPatientManagedPrescriptionsJob's step).
            using (var connection = new SqlConnection(fixture.ConnectionString))
            using (var scope = fixture.Services.CreateScope())
                await scope.ServiceProvider.GetRequiredService<IMediator>().Send(new AddPatientMedicationCommand(
                    connection.QuerySingle<Guid>("SELECT Pk FROM CLI_UTENTES WHERE M1SysClKey = @patientId", new { patientId }), "26"));
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.medication");

            var response = await client.PostAsync("/api/v3/patients/medication.scheduleMedication",
                Json(new { id = prescriptionId, periodicityDays = 1, durationDays = 7, takingHours = new[] { "08:00:00", "20:00:00" } }));
            var body = await response.Content.ReadAsStringAsync();

            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            Assert.Contains("Amoxicillin 26", body);
            var paused = await client.PostAsync("/api/v3/patients/medication.changeMedicationState", Json(new { id = prescriptionId, medicationState = "PAUSED" }));
            Assert.True(paused.StatusCode == HttpStatusCode.OK, await paused.Content.ReadAsStringAsync());
            Assert.Equal(2, (int)JObject.Parse(await paused.Content.ReadAsStringAsync())["model"]["medicationState"]); // PAUSED
        }

        /// <summary>The test installation sees every patient; an unknown one is still no patient of the user's.</summary>
        [StandInFact]
        public async Task AnUnknownPatientIsAnInvalidPatient()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage");

            foreach (var (route, body) in new[] {
                ("/api/v3/patients/manage.update", Json(new { patientId = 2_699_999, name = "Nobody 26" })),
                ("/api/v2/patientAdministration/patients.update", Json(new { patientId = 2_699_999, name = "Nobody 26" })),
                ("/api/v3/patients/manage.updateDeceasedState", Json(new { patientId = 2_699_999, dateOfDeath = (string)null, cancelFutureActivities = false })),
                ("/api/v3/patients/manage.transferToHistory", Json(new { patientId = 2_699_999, reason = "unknown", cancelFutureActivities = false })),
                ("/api/v3/patients/manage.removeFromHistory", Json(new { patientId = 2_699_999 })) })
            {
                var response = await client.PostAsync(route, body);
                var text = await response.Content.ReadAsStringAsync();
                Assert.True(response.StatusCode == (HttpStatusCode)422, route + " " + text);
                Assert.Contains("2699999", text);
            }
        }

        /// <summary>System.Drawing reads the image through libgdiplus here.</summary>
        [StandInFact]
        public async Task APhotoIsSetAndRead()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage", "patient.read");
            var (id, _, _) = await PatientsTests.CreatePatientAsync(client);
            var png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC");

            var response = await client.PostAsync("/api/v3/patients/manage.setPhoto",
                new MultipartFormDataContent { { new StringContent(id.ToString()), "PatientId" }, { new ByteArrayContent(png), "File", "photo.png" } });

            Assert.True(response.StatusCode == HttpStatusCode.OK, await response.Content.ReadAsStringAsync());
            Assert.Equal(png, await client.GetByteArrayAsync($"/api/v3/patients.getPhoto?patientId={id}"));
        }
    }
}
