/*
 * Queries the nursing endpoints for the seeded inpatient hospital and checks the names, rooms and
 * beds in the response bodies. Each test seeds through Client and asserts a 200 status through
 * GetOk. The last test moves the user to another organization and expects the area to be refused.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Dapper;
using Xunit;

namespace SeldeZo.API.Tests
{
    [Collection(ApiHostCollection.Name)]
    public class InpatientNursingTests
    {
        private readonly ApiHostFixture fixture;

        public InpatientNursingTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Seeds on every call, so each test starts from the InpatientHospital data no matter what
        /// ran before it; the client carries the user's claims and the given scope.
        /// </summary>
        private HttpClient Client(string scope)
        {
            _ = fixture.Services;
            InpatientHospital.Seed(fixture.ConnectionString);
            return fixture.CreateClient(InpatientHospital.UserClaims, scope);
        }

        /// <summary>
        /// The failure message carries the URL, the status code and the body, so a broken endpoint
        /// shows why it failed.
        /// </summary>
        private async Task<string> GetOk(HttpClient client, string url)
        {
            var response = await client.GetAsync(url);
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, url + ": " + (int)response.StatusCode + " " + body);
            return body;
        }

        [StandInFact]
        public async Task TheOrganizationsInpatientAreasAreListed()
        {
            var body = await GetOk(Client("inpatient.nursing"), $"/api/v3/inpatient/nursing.listInpatientAreasByOrganization?organizationId={InpatientHospital.OrganizationId}");

            Assert.Contains("Piso 2", body);
            Assert.Contains("Medicina", body);
        }

        [StandInFact]
        public async Task TheAreasPatientsAreListedWithTheirRoomAndBed()
        {
            // The v1 m1 route, with its own scope, reports the room and bed as one text, "Sala 7 -
            // Cama 1".
            var body = await GetOk(Client("m1.inpatient.nursing"), $"/api/v1/m1/inpatient/nursing.listPatientsByInpatientArea?inpatientAreaId={InpatientHospital.AreaId}");

            Assert.Contains("Joao Vinte Oito", body);
            Assert.Contains("Sala 7 - Cama 1", body);
        }

        [StandInFact]
        public async Task AnInpatientsDetailIsGiven()
        {
            var body = await GetOk(Client("inpatient.nursing"), $"/api/v3/inpatient/nursing.getInpatientDetail?inpatientId={InpatientHospital.Stay}");

            Assert.Contains("Joao Vinte Oito", body);
        }

        [StandInFact]
        public async Task TheOccupiedBedsOfAnAreaAreListedWithTheirPatient()
        {
            var body = await GetOk(Client("inpatient.nursing"), $"/api/v3/inpatient/nursing.listOccupiedBeds?inpatientAreaId={InpatientHospital.AreaId}");

            Assert.Contains("Cama 1", body);
            Assert.Contains("Joao Vinte Oito", body);
            // Only bed 1 holds the patient, so the free bed 2 must not appear.
            Assert.DoesNotContain("Cama 2", body);
        }

        [StandInFact]
        public async Task TheBedsOfAnAreaAreListedByTheirRoomsArea()
        {
            var body = await GetOk(Client("inpatient.nursing"), $"/api/v3/inpatient/nursing.listBedsByInpatientArea?inpatientAreaId={InpatientHospital.AreaId}");

            Assert.Contains("Cama 1", body);
            Assert.Contains("Cama 2", body);
        }

        [StandInFact]
        public async Task AnAreaOfAnotherOrganizationIsRefused()
        {
            // The client is created, and the hospital seeded, before the user's organization
            // changes, so the update is the last write before the request.
            var client = Client("inpatient.nursing");
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute("UPDATE ORG_UTILIZADORES SET Pk_organizacao = @other WHERE Pk = @User", new { other = InpatientHospital.Key(99), InpatientHospital.User });

            var response = await client.GetAsync($"/api/v3/inpatient/nursing.listBedsByInpatientArea?inpatientAreaId={InpatientHospital.AreaId}");

            // The area belongs to the user's former organization, so the endpoint answers 422 with
            // a message instead of listing beds.
            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(body.Contains("Invalid inpatient area id"), body);
        }
    }
}
