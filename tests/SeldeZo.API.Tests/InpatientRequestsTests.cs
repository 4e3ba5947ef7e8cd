/*
 * Follows one patient request from the patient app to the professional, who lists, accepts,
 * messages and completes it, and checks that an unconfigured request is refused. Seed loads the
 * hospital and patient-app data, and the client factories only authenticate, so seeding happens
 * once per test. The full flow runs with an enabled teleconsultation application row, which is
 * removed again in a finally block.
 */
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Dapper;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// A patient's requests during a stay (InpatientHospital): the patient, through the app, asks for one the
    /// organization configures; the professional whose profile answers it lists, accepts and completes it.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class InpatientRequestsTests
    {
        /// <summary>
        /// A request configuration that the seeded organization offers.
        /// </summary>
        private const int RequestId = 28001;

        private readonly ApiHostFixture fixture;

        public InpatientRequestsTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Kept apart from the client factories so creating several clients in one test does not
        /// seed again.
        /// </summary>
        private void Seed()
        {
            _ = fixture.Services;
            InpatientHospital.Seed(fixture.ConnectionString);
            InpatientHospital.SeedPatientApp(fixture.ConnectionString);
        }

        private HttpClient PatientClient() => fixture.CreateClient(InpatientHospital.PatientClaims, "inpatient.patient");

        /// <summary>
        /// Authenticates with the user's claims under the inpatient.professional scope.
        /// </summary>
        private HttpClient ProfessionalClient() => fixture.CreateClient(InpatientHospital.UserClaims, "inpatient.professional");

        private static async Task<string> Ok(HttpResponseMessage response)
        {
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.RequestMessage.RequestUri + ": " + (int)response.StatusCode + " " + body);
            return body;
        }

        private int SentRequest()
        {
            using var connection = new SqlConnection(fixture.ConnectionString);
            return connection.QuerySingle<int>("SELECT Pk FROM M1PATIENT.PatientRequest WHERE PkInpatientEpisode = @Stay", new { InpatientHospital.Stay });
        }

        [StandInFact]
        public async Task APatientsRequestIsListedAcceptedAnsweredAndCompletedByTheProfessional()
        {
            Seed();
            // Deleting before inserting keeps a single row even if an earlier run left one behind.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute(@"DELETE FROM M1TELECONSULTATION.Application WHERE Name = N'Internamento 28';
INSERT INTO M1TELECONSULTATION.Application (M1SysDeleted, Name, BundleId, Enabled, Production, PkDeviceType, CertificateThumbprint)
    VALUES (0, N'Internamento 28', N'pt.hospital.internamento28', 1, 0, 1, N'2828282828282828282828282828282828282828')");
            // The finally block removes the application even when an assertion fails, so later
            // tests run without it.
            try
            {
                await SendAcceptAnswerAndComplete();
            }
            finally
            {
                using var connection = new SqlConnection(fixture.ConnectionString);
                connection.Execute("DELETE FROM M1TELECONSULTATION.Application WHERE Name = N'Internamento 28'");
            }
        }

        /// <summary>With an Apple application enabled, whose push certificate the machine's store lacks.</summary>
        private async Task SendAcceptAnswerAndComplete()
        {
            await Ok(await PatientClient().PostAsync("/api/v3/inpatient/patient.setPredefinedRequest", InpatientHospital.Json(new { requestId = RequestId })));
            // QuerySingle requires the stay to hold exactly this one request.
            var requestId = SentRequest();

            var professional = ProfessionalClient();
            var list = await Ok(await professional.GetAsync($"/api/v3/inpatient/professional.listPatientRequests?inpatientAreaId={InpatientHospital.AreaId}"));
            Assert.Contains("Agua para a cama", list);
            Assert.Contains("Joao Vinte Oito", list);

            // Accepting comes first; the message and the completion follow it in this order.
            await Ok(await professional.PostAsync("/api/v3/inpatient/professional.acceptPatientRequest", InpatientHospital.Json(new { requestId })));
            await Ok(await professional.PostAsync("/api/v3/inpatient/professional.sendPatientRequestMessage", InpatientHospital.Json(new { requestId, message = "Vou ja" })));
            Assert.Contains("Vou ja", await Ok(await professional.GetAsync($"/api/v3/inpatient/professional.listPatientRequestMessages?requestId={requestId}")));
            await Ok(await professional.PostAsync("/api/v3/inpatient/professional.completePatientRequest", InpatientHospital.Json(new { requestId })));

            using var connection = new SqlConnection(fixture.ConnectionString);
            // Completion is recorded by setting EndDate on the request.
            Assert.NotNull(connection.QuerySingle<System.DateTime?>("SELECT EndDate FROM M1PATIENT.PatientRequest WHERE Pk = @requestId", new { requestId }));
        }

        [StandInFact]
        public async Task ARequestTheOrganizationDoesNotConfigureIsRefused()
        {
            Seed();

            // 28999 is not configured for the organization, so the request is refused with 422 and
            // a message.
            var response = await PatientClient().PostAsync("/api/v3/inpatient/patient.setPredefinedRequest", InpatientHospital.Json(new { requestId = 28999 }));

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(body.Contains("Invalid request id"), body);
        }
    }
}
