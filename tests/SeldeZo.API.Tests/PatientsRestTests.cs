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
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Application.Services.Prescription.Medication.Command.AddPatientMedication;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>The rest of issue 26's jobs: a patient's medication schedule, an unknown patient's update, the photo.</summary>
    [Collection(ApiHostCollection.Name)]
    public class PatientsRestTests
    {
        private readonly ApiHostFixture fixture;

        public PatientsRestTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        private static StringContent Json(object body) => new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json");

        /// <summary>A new patient with one drug prescription, paired with a new app user; gives the prescription's id.</summary>
        private async Task<(int PatientId, long PrescriptionId, int AppUserId)> PrescriptionAsync()
        {
            var (patientId, _, _) = await PatientsTests.CreatePatientAsync(PatientsOrganizationsRows.CreateClient(fixture, "patient.manage"));
            var appUserId = 2_600_000 + patientId % 100_000;
            using var connection = new SqlConnection(fixture.ConnectionString);
            var prescriptionId = connection.QuerySingle<long>(@"
DELETE FROM M1APP.AppUserPatient WHERE PkAppUser = @appUserId;
DELETE FROM M1TELECONSULTATION.AppUser WHERE Pk = @appUserId;
INSERT INTO M1TELECONSULTATION.AppUser (Pk, PkAppUserIdentifierType, AppUserIdentifier, M1SysDeleted) VALUES (@appUserId, 1, N'app26', 0);
INSERT INTO M1APP.AppUserPatient (PkAppUser, PkOrganization, PkPatient) VALUES (@appUserId, @organizationId, @patientId);
INSERT INTO CLI_RECEITAS_UTENTES (Pk, Pendente_para_emissao, Sys_deleted, Pk_utente, Pk_utilizador_emissor)
SELECT @prescription, 0, 0, Pk, '26000000-0000-0000-0000-000000000004' FROM CLI_UTENTES WHERE M1SysClKey = @patientId;
INSERT INTO CLI_PRESCRICOES_UTENTES (Pk, Pk_utente, Sys_deleted, Cronica, Pk_receita, Descricao, Forma_galenica, Descricao_posologia, Duracao_tratamento, Quantidade, Data_prescricao)
SELECT @drug, Pk, 0, 0, @prescription, 'Amoxicillin 26', 'capsule', '1 every 8 hours', 7, 21, '2026-12-01' FROM CLI_UTENTES WHERE M1SysClKey = @patientId;
SELECT M1SysClKey FROM CLI_PRESCRICOES_UTENTES WHERE Pk = @drug;",
                new { appUserId, organizationId = PatientsOrganizationsRows.OrganizationId, patientId, prescription = Guid.NewGuid(), drug = Guid.NewGuid() });
            return (patientId, prescriptionId, appUserId);
        }

        [StandInFact]
        public async Task APairedAppUserSchedulesAPrescription()
        {
            var (_, prescriptionId, appUserId) = await PrescriptionAsync();
            var client = fixture.CreateClient(new Dictionary<string, object> { ["m1_appuser_id"] = appUserId }, "mobile.prescriptions.medication");

            var response = await client.PostAsync("/api/v1/mobile/prescriptions/medication.schedule",
                Json(new { id = prescriptionId, periodicityDays = 1, durationDays = 7, takingHours = new[] { "08:00:00", "20:00:00" } }));
            var body = await response.Content.ReadAsStringAsync();

            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            Assert.Contains("Amoxicillin 26", body);
        }

        [StandInFact]
        public async Task AUserSchedulesAPatientsPrescription()
        {
            var (patientId, prescriptionId, _) = await PrescriptionAsync();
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
        }

        [StandInFact]
        public async Task AnUnknownPatientsUpdateIsAnInvalidPatient()
        {
            var client = PatientsOrganizationsRows.CreateClient(fixture, "patient.manage");

            foreach (var route in new[] { "/api/v3/patients/manage.update", "/api/v2/patientAdministration/patients.update" })
            {
                var response = await client.PostAsync(route, Json(new { patientId = 2_699_999, name = "Nobody 26" }));
                var body = await response.Content.ReadAsStringAsync();
                Assert.True(response.StatusCode == (HttpStatusCode)422, route + " " + body);
                Assert.Contains("Patient doesn't exist or is inaccessible", body);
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
