/*
 * Tests the operating room endpoints that write event times and properties for a surgical episode
 * tied to the inpatient stay. Client seeds the hospital rows, rebuilds one episode and its patient
 * surgery under fixed keys, and returns a client with the surgery scope. Each test makes one call
 * and reads the outcome back with Dapper.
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
    /// <summary>
    /// A surgery of the patient of InpatientHospital during the stay, as the legacy system records it (surgical episode
    /// 28001 with its patient surgery): its event times and properties, which the API keeps itself.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class InpatientSurgeryTests
    {
        private const string Surgeries = "/api/v3/operatingRoom/surgeries.";
        /// <summary>
        /// The integer episode id the API takes; the insert gives the episode M1SysClKey 28001, so
        /// this id finds it.
        /// </summary>
        private const int EpisodeId = 28001;
        /// <summary>
        /// Guid keys of the episode and surgery rows; every Client call deletes and rewrites them.
        /// </summary>
        private static readonly Guid Episode = InpatientHospital.Key(50);
        private static readonly Guid Surgery = InpatientHospital.Key(51);

        private readonly ApiHostFixture fixture;

        public InpatientSurgeryTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        private HttpClient Client()
        {
            // The value is discarded, so only the property read matters, and it comes before
            // seeding.
            _ = fixture.Services;
            InpatientHospital.Seed(fixture.ConnectionString);
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Deletes the event times, then the surgery, then the episode, so rows that point to
            // another go first. Then it inserts the episode linked to the stay and the surgery
            // linked to that episode by key and by id 28001.
            connection.Execute(@"
DELETE FROM M1PATIENT.SurgeryEventTime WHERE PkSurgery = @Surgery;
DELETE FROM CLI_CIRURGIAS_UTENTE WHERE Pk = @Surgery;
DELETE FROM CLI_EPISODIOS_CIRURGICOS WHERE Pk = @Episode;
INSERT INTO CLI_EPISODIOS_CIRURGICOS (Pk, M1SysClKey, Pk_utente, Pk_organizacao, Sys_deleted, Episodio_cancelado, data_episodio_cirurgico, Pk_internamento)
    VALUES (@Episode, 28001, @Patient, 28001, 0, 0, GETDATE(), @Stay);
INSERT INTO CLI_CIRURGIAS_UTENTE (Pk, Pk_utente, Data, Numero_cirurgia, Pk_episodio_cirurgico, Pk_episodio_cirurgico_int, Sys_deleted)
    VALUES (@Surgery, @Patient, GETDATE(), 28001, @Episode, 28001, 0);", new { Episode, Surgery, InpatientHospital.Patient, InpatientHospital.Stay });
            return fixture.CreateClient(InpatientHospital.UserClaims, "operatingRoom.surgery");
        }

        [StandInFact]
        public async Task ASurgerysEventTimesAreRecorded()
        {
            var start = DateTime.Today.AddHours(9);

            // A Call event today from 09:00 to 09:20.
            var response = await Client().PostAsync(Surgeries + "updateTimes", InpatientHospital.Json(new { episodeId = EpisodeId, startDateTime = start, endDateTime = start.AddMinutes(20), surgeryEvent = "Call" }));

            Assert.True(response.StatusCode == HttpStatusCode.OK, await response.Content.ReadAsStringAsync());
            using var connection = new SqlConnection(fixture.ConnectionString);
            // The event times were cleared in Client, so any stored start of 09:00 must come from
            // this call.
            Assert.Contains(start, connection.Query<DateTime?>("SELECT Start FROM M1PATIENT.SurgeryEventTime WHERE PkSurgery = @Surgery", new { Surgery }));
        }

        [StandInFact]
        public async Task ASurgerysTypeIsSet()
        {
            var client = Client();
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Creates the type by name once and reuses it on later runs.
            var surgeryTypeId = connection.QuerySingle<short>(@"IF NOT EXISTS (SELECT 1 FROM M1LIST.SurgeryType WHERE Name = N'Programada 28')
    INSERT INTO M1LIST.SurgeryType (M1SysDeleted, Name) VALUES (0, N'Programada 28');
SELECT Pk FROM M1LIST.SurgeryType WHERE Name = N'Programada 28'");

            var response = await client.PostAsync(Surgeries + "updateProperties", InpatientHospital.Json(new { episodeId = EpisodeId, surgeryTypeId }));

            Assert.True(response.StatusCode == HttpStatusCode.OK, await response.Content.ReadAsStringAsync());
            // The type id sent must be stored in the episode row's Pk_tipo_cirurgia.
            Assert.Equal(surgeryTypeId, connection.QuerySingle<short>("SELECT Pk_tipo_cirurgia FROM CLI_EPISODIOS_CIRURGICOS WHERE Pk = @Episode", new { Episode }));
        }

        [StandInFact]
        public async Task TheTimesOfAnEpisodeWithoutSurgeryAreRefused()
        {
            var client = Client();
            // Removes the surgery but keeps the episode, so the times have no surgery to attach to
            // and the API answers 422.
            using (var connection = new SqlConnection(fixture.ConnectionString))
                connection.Execute("DELETE FROM CLI_CIRURGIAS_UTENTE WHERE Pk = @Surgery", new { Surgery });

            var response = await client.PostAsync(Surgeries + "updateTimes", InpatientHospital.Json(new { episodeId = EpisodeId, startDateTime = DateTime.Today, surgeryEvent = "Call" }));

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
        }
    }
}
