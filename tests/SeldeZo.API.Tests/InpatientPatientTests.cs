/*
 * Drives the patient-app and professional endpoints of an inpatient stay, then checks their effect
 * in the database or in later responses. Both client factories seed the hospital and the
 * patient-app data first, so each test starts from that data. Ok awaits a pending request and
 * asserts a 200 status. Refusals are checked as 422, and where a refusal could have changed data,
 * the test confirms nothing changed.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The patient's app during a stay (InpatientHospital with SeedPatientApp): the requests it offers and sends, the
    /// stay's rating, a change of bed; the relatives the stay is shared with; and the professional's side (areas,
    /// availability, colleagues, reports the relatives read).
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class InpatientPatientTests
    {
        /// <summary>
        /// Route prefixes; each test appends the endpoint name, as in
        /// "/api/v3/inpatient/patient.changeBed".
        /// </summary>
        private const string Patient = "/api/v3/inpatient/patient.";
        private const string Professional = "/api/v3/inpatient/professional.";

        private readonly ApiHostFixture fixture;

        public InpatientPatientTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Seeds both data sets and then authenticates as the patient with the inpatient.patient
        /// scope.
        /// </summary>
        private HttpClient PatientClient()
        {
            _ = fixture.Services;
            InpatientHospital.Seed(fixture.ConnectionString);
            InpatientHospital.SeedPatientApp(fixture.ConnectionString);
            return fixture.CreateClient(InpatientHospital.PatientClaims, "inpatient.patient");
        }

        /// <summary>
        /// Same seeding as PatientClient, but authenticates with the user's claims under the
        /// inpatient.professional scope.
        /// </summary>
        private HttpClient ProfessionalClient()
        {
            _ = fixture.Services;
            InpatientHospital.Seed(fixture.ConnectionString);
            InpatientHospital.SeedPatientApp(fixture.ConnectionString);
            return fixture.CreateClient(InpatientHospital.UserClaims, "inpatient.professional");
        }

        /// <summary>
        /// Takes the pending task, so callers pass client.GetAsync(...) without awaiting it. The
        /// request URI in the failure message names the failing call.
        /// </summary>
        private static async Task<string> Ok(Task<HttpResponseMessage> call)
        {
            var response = await call;
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.RequestMessage.RequestUri + ": " + (int)response.StatusCode + " " + body);
            return body;
        }

        /// <summary>
        /// Returns the stay's requests in insertion order as configuration and emergency flag;
        /// Dapper maps the two columns to the tuple by position.
        /// </summary>
        private (int Configuration, bool Emergency)[] SentRequests()
        {
            using var connection = new SqlConnection(fixture.ConnectionString);
            return connection.Query<(int, bool)>("SELECT PkPatientRequestConfiguration, IsEmergency FROM M1PATIENT.PatientRequest WHERE PkInpatientEpisode = @Stay ORDER BY Pk", new { InpatientHospital.Stay }).AsList().ToArray();
        }

        [StandInFact]
        public async Task ThePatientSeesTheRequestsOnOfferAndTheirHistory()
        {
            var client = PatientClient();

            Assert.Contains("Quero agua", await Ok(client.GetAsync(Patient + "listPredefinedRequests?languageId=1")));
            // The history only lists "Quero agua" once a request of that configuration has been
            // sent.
            await Ok(client.PostAsync(Patient + "setPredefinedRequest", InpatientHospital.Json(new { requestId = 28001 })));
            Assert.Contains("Quero agua", await Ok(client.GetAsync(Patient + "listPredefinedRequestHistory")));
        }

        [StandInFact]
        public async Task TheStepsOfAWrittenRequestAreListed()
        {
            var body = await Ok(PatientClient().GetAsync(Patient + "listPredefinedRequestSteps?languageId=1"));

            Assert.Contains("Tenho", body);
            Assert.Contains("frio", body);
        }

        [StandInFact]
        public async Task AnUrgentRequestIsSent()
        {
            await Ok(PatientClient().PostAsync(Patient + "setUrgentRequest", null));

            // The urgent request is stored as exactly one request of configuration 28002, flagged
            // as an emergency.
            Assert.Equal(new[] { (28002, true) }, SentRequests());
        }

        [StandInFact]
        public async Task ACallToTheBedIsSent()
        {
            await Ok(PatientClient().PostAsync(Patient + "setCallToBedRequest", null));

            // A call to the bed is stored under configuration 28003 and is not an emergency.
            Assert.Equal(new[] { (28003, false) }, SentRequests());
        }

        [StandInFact]
        public async Task ARequestIsScaledToTheNextProfile()
        {
            var client = PatientClient();
            await Ok(client.PostAsync(Patient + "setPredefinedRequest", InpatientHospital.Json(new { requestId = 28001 })));
            using var connection = new SqlConnection(fixture.ConnectionString);
            // QuerySingle requires exactly one request on the stay, the one just sent.
            var (requestId, sequence) = connection.QuerySingle<(int, int)>("SELECT Pk, OrderSequence FROM M1PATIENT.PatientRequest WHERE PkInpatientEpisode = @Stay", new { InpatientHospital.Stay });

            await Ok(client.PostAsync(Patient + "scaleRequest", InpatientHospital.Json(new { requestId })));

            // Scaling raises OrderSequence by exactly one, so a request at sequence 1 moves to 2.
            Assert.Equal(sequence + 1, connection.QuerySingle<int>("SELECT OrderSequence FROM M1PATIENT.PatientRequest WHERE Pk = @requestId", new { requestId }));
        }

        [StandInFact]
        public async Task TheStayIsRatedByTopic()
        {
            var client = PatientClient();
            Assert.Contains("Gostou do almoco?", await Ok(client.GetAsync(Patient + "listInternmentRatingCategories?languageId=1")));

            // This rating endpoint takes a value and an opinion together, unlike
            // rateSharedInternment, which refuses both.
            await Ok(client.PostAsync(Patient + "rateInternmentRatingCategory", InpatientHospital.Json(new { ratingCategoryId = 28001, ratingValue = 4, opinion = "Bom" })));

            using var connection = new SqlConnection(fixture.ConnectionString);
            Assert.Equal(4, connection.QuerySingle<int>("SELECT Evaluation FROM M1PATIENT.CustomerSatisfactionEvaluation WHERE PkInpatientEpisode = @Stay", new { InpatientHospital.Stay }));
        }

        [StandInFact]
        public async Task ThePatientMovesToAnotherBed()
        {
            await Ok(PatientClient().PostAsync(Patient + "changeBed", InpatientHospital.Json(new { bedId = InpatientHospital.FreeBedId })));

            using var connection = new SqlConnection(fixture.ConnectionString);
            // The current location is the row with no end date; after the move it must point at
            // the free bed.
            Assert.Equal(InpatientHospital.FreeBed, connection.QuerySingle<Guid>("SELECT Pk_cama_internamento FROM CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS WHERE Pk_internamento = @Stay AND Data_fim IS NULL", new { InpatientHospital.Stay }));
        }

        [StandInFact]
        public async Task ABedThatDoesNotExistIsRefused()
        {
            // 28999 is not a bed of the hospital, so the move is refused.
            var response = await PatientClient().PostAsync(Patient + "changeBed", InpatientHospital.Json(new { bedId = 28999 }));

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            // The open location row still points at the original bed, so a refused move changes
            // nothing.
            Assert.Equal(InpatientHospital.Bed, new SqlConnection(fixture.ConnectionString).QuerySingle<Guid>("SELECT Pk_cama_internamento FROM CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS WHERE Pk_internamento = @Stay AND Data_fim IS NULL", new { InpatientHospital.Stay }));
        }

        [StandInFact]
        public async Task ARelativeSeesTheSharedStayItsHospitalAndRatesIt()
        {
            var client = PatientClient();

            // P28SHARE is the pairing code through which the stay is shared with the relative.
            var stays = await Ok(client.GetAsync(Patient + "listSharedInternments?pairingCodes=P28SHARE"));
            Assert.Contains("Joao Vinte Oito", stays);
            Assert.Contains("Sala 7 - Cama 1", stays);
            Assert.Contains("Hospital 28", await Ok(client.GetAsync(Patient + "listOrganizationsBySharedInternments?pairingCodes=P28SHARE")));

            // Only a value is sent, which this endpoint accepts; the stored evaluation is found
            // through the contact that holds the pairing code.
            await Ok(client.PostAsync(Patient + "rateSharedInternment", InpatientHospital.Json(new { pairingCode = "P28SHARE", ratingValue = 5 })));
            using var connection = new SqlConnection(fixture.ConnectionString);
            Assert.Equal(5, connection.QuerySingle<int>(@"SELECT e.Evaluation FROM M1PATIENT.InpatientEpisodeExternalContactEvaluation e
INNER JOIN M1PATIENT.InpatientEpisodeExternalContact c ON c.Pk = e.PkInpatientEpisodeExternalContact WHERE c.ValidationCode = 'P28SHARE'"));
        }

        [StandInFact]
        public async Task ARatingWithBothAValueAndAnOpinionIsRefused()
        {
            // Sends both a value and an opinion to the same endpoint that accepted a value alone.
            var response = await PatientClient().PostAsync(Patient + "rateSharedInternment", InpatientHospital.Json(new { pairingCode = "P28SHARE", ratingValue = 5, opinion = "Muito bom" }));

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(body.Contains("Fill in either the rating value or the opinion"), body);
        }

        [StandInFact]
        public async Task ARatingWithNeitherAValueNorAnOpinionIsRefused()
        {
            // Neither a value nor an opinion, the other case the endpoint refuses.
            var response = await PatientClient().PostAsync(Patient + "rateSharedInternment", InpatientHospital.Json(new { pairingCode = "P28SHARE" }));

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
        }

        [StandInFact]
        public async Task AReportOfTheProfessionalReachesTheRelatives()
        {
            var professional = ProfessionalClient();
            // Multipart field names match what createPatientReport binds. The four bytes are
            // posted as nota.pdf and compared byte for byte at the end.
            var form = new MultipartFormDataContent
            {
                { new StringContent(InpatientHospital.PatientId.ToString()), "PatientId" },
                { new StringContent("Dormiu bem"), "Report" },
                { new ByteArrayContent(new byte[] { 37, 80, 68, 70 }), "Attachment", "nota.pdf" },
            };
            await Ok(professional.PostAsync(Professional + "createPatientReport", form));

            // Built directly instead of through PatientClient, so no seeding runs between creating
            // the report and reading it.
            var relative = fixture.CreateClient(InpatientHospital.PatientClaims, "inpatient.patient");
            // Exactly one unread report is expected, the one just created.
            Assert.Contains("\"unreadMessagesCount\":1", await Ok(relative.GetAsync(Patient + "listUnreadReportsCount?pairingCodes=P28SHARE")));
            // Report dates are listed as yyyy-MM-dd, and the report is dated today by the local
            // clock.
            Assert.Contains(DateTime.Today.ToString("yyyy-MM-dd"), await Ok(relative.GetAsync(Patient + "listReportDates?pairingCode=P28SHARE")));
            Assert.Contains("Dormiu bem", await Ok(relative.PostAsync(Patient + "listReportsByDate", InpatientHospital.Json(new { pairingCode = "P28SHARE", reportDate = DateTime.Today }))));
            using var connection = new SqlConnection(fixture.ConnectionString);
            // QuerySingle requires exactly one report on the stay; its Pk is needed to fetch the
            // attachment.
            var reportId = connection.QuerySingle<int>("SELECT Pk FROM M1PATIENT.PatientEvolutionReport WHERE PkInpatientEpisode = @Stay", new { InpatientHospital.Stay });
            var attachment = await relative.GetAsync(Patient + $"getPatientReportAttachment?reportId={reportId}&pairingCode=P28SHARE");
            Assert.Equal(HttpStatusCode.OK, attachment.StatusCode);
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, await attachment.Content.ReadAsByteArrayAsync());
        }

        [StandInFact]
        public async Task TheProfessionalSeesTheAreasColleaguesAndSetsAvailability()
        {
            var client = ProfessionalClient();
            Assert.Contains("Piso 2", await Ok(client.GetAsync(Professional + "listInpatientAreas")));
            Assert.Contains("Medicina", await Ok(client.GetAsync(Professional + "listOrganicUnits")));

            await Ok(client.PostAsync(Professional + "setProfessionalAvailability", InpatientHospital.Json(new { inpatientAreaId = InpatientHospital.AreaId, isAvailable = true })));

            // Available (0): the professional works in the area.
            Assert.Equal(0, (int)JObject.Parse(await Ok(client.GetAsync(Professional + $"getProfessionalAvailability?inpatientAreaId={InpatientHospital.AreaId}")))["model"]);
            // The colleague "Rita" appears among the area's active professionals.
            Assert.Contains("Rita", await Ok(client.GetAsync(Professional + $"listActiveProfessionals?inpatientAreaId={InpatientHospital.AreaId}")));
        }

        [StandInFact]
        public async Task TheProfessionalCallsTheDoctorToTheBed()
        {
            // Only checks that the call is accepted with 200.
            await Ok(ProfessionalClient().PostAsync(Professional + "callDoctorToBed", InpatientHospital.Json(new { patientId = InpatientHospital.PatientId })));
        }
    }
}
