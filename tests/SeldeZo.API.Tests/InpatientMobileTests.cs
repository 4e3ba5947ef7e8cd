/*
 * Checks that each mobile notification-shape endpoint answers 200 for a client of the matching
 * scope; one helper builds each URL by appending the notification kind to a route prefix.
 */
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The mobile apps' notification shapes: each endpoint gives the payload a notification of its kind carries.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class InpatientMobileTests
    {
        private readonly ApiHostFixture fixture;

        public InpatientMobileTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Uses one client for all kinds. For example,
        /// "/api/v1/mobile/inpatient/patients.notifications." plus "createPatientReport" gives the
        /// full route. The first non-OK kind fails the test and reports its status and body.
        /// </summary>
        private async Task ShapesAreGiven(string scope, string api, params string[] kinds)
        {
            var client = fixture.CreateClient(scope);
            foreach (var kind in kinds)
            {
                var response = await client.GetAsync(api + kind);
                Assert.True(response.StatusCode == HttpStatusCode.OK, kind + ": " + (int)response.StatusCode + " " + await response.Content.ReadAsStringAsync());
            }
        }

        [StandInFact]
        public Task ThePatientRequestNotificationShapesAreGiven() =>
            ShapesAreGiven("mobile.inpatient.patient", "/api/v1/mobile/inpatient/patients.notifications.",
                "createPatientReport", "sendPatientRequestMessage", "acceptPatientRequest", "newPatientRequest", "cancelPatientRequest");

        [StandInFact]
        public Task TheMedicationNotificationShapesAreGiven() =>
            ShapesAreGiven("mobile.prescriptions.medication", "/api/v1/mobile/prescriptions/medication.notifications.",
                "addPatientMedication", "takePatientMedicationAlert");
    }
}
