/*
 * Exercises the hemodialysis configuration routes as the nurse that InpatientHospital seeds.
 * Client reseeds the hospital and returns a client carrying that user's claim and the
 * configuration scope. Send issues one action and fails the test on any reply other than 200, and
 * List fetches a list for the seeded organization. AddRenameRemove covers three item kinds by
 * building route names from the item name, while dialysis shifts, with their times and days, get
 * their own test. A last test checks that an organization outside the user's reach is refused with
 * 422.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The hemodialysis day care's configuration for the organization of InpatientHospital: station types, station
    /// properties, room types and dialysis shifts, each added, listed, renamed and removed; movement types renamed for
    /// the organization. Names carry a suffix of the run, as the lists keep what earlier runs added.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class InpatientHemodialysisTests
    {
        private const string Configuration = "/api/v1/m1/configuration/hemodialysis.";

        /// <summary>
        /// Static, so every test of one run shares the same eight hex characters of a new Guid.
        /// Names are compared against lists that still hold earlier runs' items, so this keeps them
        /// apart.
        /// </summary>
        private static readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 8);

        private readonly ApiHostFixture fixture;

        public InpatientHemodialysisTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        private HttpClient Client()
        {
            // Reading Services builds the host before the database is seeded and a client is made.
            _ = fixture.Services;
            // Seed deletes and reinserts the hospital rows on every call, so each test starts from
            // the same organization and user.
            InpatientHospital.Seed(fixture.ConnectionString);
            return fixture.CreateClient(InpatientHospital.UserClaims, "m1.configuration.hemodialisys");
        }

        private static async Task<JToken> Send(HttpClient client, HttpMethod method, string action, object body = null)
        {
            // With no body the request carries no content, as for the GET list calls.
            var request = new HttpRequestMessage(method, Configuration + action) { Content = body == null ? null : InpatientHospital.Json(body) };
            var response = await client.SendAsync(request);
            var text = await response.Content.ReadAsStringAsync();
            // The message carries the action, the status and the body, so a failed call shows what
            // the server answered.
            Assert.True(response.StatusCode == HttpStatusCode.OK, action + ": " + (int)response.StatusCode + " " + text);
            return JObject.Parse(text);
        }

        /// <summary>
        /// Lists are always scoped to the seeded organization through the query string.
        /// </summary>
        private static Task<JToken> List(HttpClient client, string list) =>
            Send(client, HttpMethod.Get, $"{list}?organizationId={InpatientHospital.OrganizationId}");

        /// <summary>Adds a named item, renames and removes it, listing it after each step.</summary>
        private static async Task AddRenameRemove(HttpClient client, string item, string list, string remove)
        {
            var name = item + " " + Run;
            // Route names are built by concatenation, e.g. item StationType gives addStationType
            // and updateStationType. The new id is read from model.id in the reply.
            var id = (int)(await Send(client, HttpMethod.Post, "add" + item, new { organizationId = InpatientHospital.OrganizationId, name }))["model"]["id"];
            Assert.Contains(name, (await List(client, list)).ToString());

            await Send(client, HttpMethod.Post, "update" + item, new { id, name = name + " B" });
            Assert.Contains(name + " B", (await List(client, list)).ToString());

            await Send(client, HttpMethod.Post, remove, new { id });
            // The list is searched as raw JSON text. After removal even the base name, which is a
            // prefix of the renamed one, must be gone.
            Assert.DoesNotContain(name, (await List(client, list)).ToString());
        }

        [StandInFact]
        public Task AStationTypeIsAddedRenamedAndRemoved() => AddRenameRemove(Client(), "StationType", "listStationTypes", "removeStationType");

        [StandInFact]
        public Task AStationPropertyIsAddedRenamedAndRemoved() => AddRenameRemove(Client(), "StationProperty", "listStationProperties", "removeStationProperty");

        [StandInFact]
        public Task ARoomTypeIsAddedRenamedAndRemoved() => AddRenameRemove(Client(), "RoomType", "listRoomTypes", "removeRoomType");

        [StandInFact]
        public async Task ADialysisShiftIsAddedChangedAndRemoved()
        {
            var client = Client();
            var name = "Turno " + Run;
            // Times are sent as hh:mm:ss strings and days as weekday names; the reply's model.id
            // identifies the shift for the later calls.
            var id = (int)(await Send(client, HttpMethod.Post, "addDialysisShift", new
            {
                organizationId = InpatientHospital.OrganizationId, name, startTime = "08:00:00", endTime = "12:00:00", cleaningTime = "00:30:00",
                treatmentDays = new[] { "Monday", "Wednesday", "Friday" },
            }))["model"]["id"];
            Assert.Contains(name, (await List(client, "listDialysisShifts")).ToString());

            // The update replaces name, times and days at once and sends checkInUse true with
            // them.
            await Send(client, HttpMethod.Post, "updateDialysisShift", new
            {
                checkInUse = true, id, name = name + " B", startTime = "13:00:00", endTime = "17:00:00", cleaningTime = "00:15:00", treatmentDays = new[] { "Tuesday" },
            });
            Assert.Contains(name + " B", (await List(client, "listDialysisShifts")).ToString());

            await Send(client, HttpMethod.Post, "removeDialysisShift", new { id });
            Assert.DoesNotContain(name, (await List(client, "listDialysisShifts")).ToString());
        }

        [StandInFact]
        public async Task AStationTypeOfAnOrganizationTheUserDoesNotReachIsRefused()
        {
            // 28999 is not the seeded organization, so the API must answer 422 with an "Invalid
            // organization" message.
            var response = await Client().PostAsync(Configuration + "addStationType", InpatientHospital.Json(new { organizationId = 28999, name = "Fora " + Run }));

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(body.Contains("Invalid organization"), body);
        }
    }
}
