/*
 * Runs the generated Odd client APIs against LocalHttpServer. Each test checks the HTTP request a
 * call makes (method, path, query, headers and JSON body) and how the queued reply is read back or
 * turned into an ApiException.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Integration.Odd.Api;
using Integration.Odd.Client;
using Integration.Odd.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Integration.Odd.Tests
{
    public class OddClientTests
    {
        /// <summary>
        /// BasePath ends in /api, so every recorded path starts with /api; the Authorization key is
        /// the header value checked in the tests.
        /// </summary>
        private static Configuration Configuration(LocalHttpServer server)
        {
            var configuration = new Configuration { BasePath = server.BaseUrl + "/api" };
            configuration.AddApiKeyPrefix("Authorization", "secret-key");
            return configuration;
        }

        [Fact]
        public async Task RoomsJoin_posts_the_join_data_with_the_key_and_reads_the_session()
        {
            using var server = new LocalHttpServer();
            server.Reply(200, @"{""success"":true,""message"":""ok"",""data"":{""priority"":1,""status"":1,""consultation_attempts"":2,""expected_time"":""2030-01-02T10:30:00""}}");

            // The named arguments become a POST to /api/rooms/7/join/, with app_user_id and
            // priority in the snake_case body.
            var result = await new RoomsApi(Configuration(server)).RoomsJoinAsync(roomId: 7, body: new JoinRoom(appUserId: 42, priority: 1));

            var request = Assert.Single(server.Requests);
            Assert.Equal("POST", request.Method);
            Assert.Equal("/api/rooms/7/join/", request.PathAndQuery);
            Assert.Equal("secret-key", request.Headers["Authorization"]);
            var body = JObject.Parse(request.Body);
            Assert.Equal(42, (int)body["app_user_id"]);
            Assert.Equal(1, (int)body["priority"]);
            Assert.True(result.Success);
            // The reply's snake_case consultation_attempts and expected_time land in
            // ConsultationAttempts and ExpectedTime.
            Assert.Equal(2, result.Data.ConsultationAttempts);
            Assert.Equal(new System.DateTime(2030, 1, 2, 10, 30, 0), result.Data.ExpectedTime);
        }

        [Fact]
        public async Task RoomsRead_sends_the_app_user_only_when_given()
        {
            using var server = new LocalHttpServer();
            // Two replies are queued in order, the first for the call with appUserId and the
            // second for the call without it.
            server.Reply(200, @"{""success"":true,""data"":{""id"":7,""users_count"":3,""user_session"":{""status"":2}}}");
            server.Reply(200, @"{""success"":true,""data"":{""id"":7}}");
            var api = new RoomsApi(Configuration(server));

            var withUser = await api.RoomsReadAsync(roomId: 7, appUserId: 42);
            await api.RoomsReadAsync(roomId: 7);

            // app_user_id appears in the query only when passed; without it the path ends at
            // /api/rooms/7/.
            Assert.Equal("/api/rooms/7/?app_user_id=42", server.Requests[0].PathAndQuery);
            Assert.Equal("GET", server.Requests[0].Method);
            Assert.Equal("/api/rooms/7/", server.Requests[1].PathAndQuery);
            Assert.Equal(3, withUser.Data.UsersCount);
            Assert.Equal(2, withUser.Data.UserSession.Status);
        }

        [Fact]
        public async Task A_refused_call_throws_an_ApiException_carrying_the_remote_content()
        {
            using var server = new LocalHttpServer();
            server.Reply(400, @"{""success"":false,""message"":""didnt_check""}");

            var exception = await Assert.ThrowsAsync<ApiException>(() =>
                new ConsultationsApi(Configuration(server)).ConsultationsCreateAsync(body: new CreateConsultation(doctorId: 3, roomId: 7)));

            // The 400 status becomes ErrorCode, and the reply body appears in the exception
            // message.
            Assert.Equal(400, exception.ErrorCode);
            Assert.Contains("didnt_check", exception.Message);
            var request = Assert.Single(server.Requests);
            Assert.Equal("/api/consultations/", request.PathAndQuery);
            // The body holds exactly doctor_id then room_id, in that order, and no other keys.
            Assert.Equal(new List<string> { "doctor_id", "room_id" }, new List<string>(((IDictionary<string, JToken>)JObject.Parse(request.Body)).Keys));
        }
    }
}
