/*
 * Calls each mobile generic-notification endpoint with every notification-type number listed below
 * and asserts that every one answers 200 OK. The client comes from the shared API host fixture,
 * built from a dictionary holding m1_appuser_id 2501 and the four mobile scopes. The URLs form one
 * lazy sequence that is requested one at a time. Failures are collected rather than asserted in
 * the loop, so a single run reports every failing URL with its status code and body instead of
 * stopping at the first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The mobile sample notifications: each generic endpoint answers a sample of every type it names.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class NotificationSamplesTests
    {
        private readonly ApiHostFixture fixture;

        public NotificationSamplesTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        [StandInFact]
        public async Task GenericEndpointsAnswerASampleOfEveryType()
        {
            var client = fixture.CreateClient(new Dictionary<string, object> { ["m1_appuser_id"] = "2501" },
                "mobile.app", "mobile.scheduling.teleconsultation", "mobile.inpatient.patient", "mobile.prescriptions.medication");
            // Enumerable.Range takes a start and a count: 0..18 and 0..9 for the first two
            // endpoints, 6..10 and 11..12 for the last two, so 19 + 10 + 5 + 2 = 36 requests in
            // all.
            var urls = Enumerable.Range(0, 19).Select(t => "/api/v1/mobile/apps/apps.notifications.generic?teleconsultationNotificationType=" + t)
                .Concat(Enumerable.Range(0, 10).Select(t => "/api/v1/mobile/scheduling/teleconsultations.notifications.generic?teleconsultationNotificationType=" + t))
                .Concat(Enumerable.Range(6, 5).Select(t => "/api/v1/mobile/inpatient/patients.notifications.generic?patientRequestNotificationType=" + t))
                .Concat(Enumerable.Range(11, 2).Select(t => "/api/v1/mobile/prescriptions/medication.notifications.generic?medicationNotificationType=" + t));
            var failures = new List<string>();
            foreach (var url in urls)
            {
                var response = await client.GetAsync(url);
                if (response.StatusCode != HttpStatusCode.OK)
                    failures.Add(url + " " + (int)response.StatusCode + " " + await response.Content.ReadAsStringAsync());
            }

            Assert.Empty(failures);
        }
    }
}
