/*
 * Checks TeleconsultationRemoteService against LocalHttpServer. The waiting room API URL and key
 * come from a mocked IRootTeleconsultationSettings, and replies become models through an
 * AutoMapper mapper built from three profiles. Each test builds its own service, so no state
 * passes between tests; within one test, successive calls consume the replies in the order they
 * were registered. The cases cover an empty URL, remote messages that choose an error code, a
 * cancel that has already happened, and reading a user's room session.
 */
using Integration.Odd.Tests;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.Extensions.Logging.Abstractions;
using Moq;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Infrastructure.Teleconsultation;
using SeldeZo.Infrastructure.Teleconsultation.Mappings;
using Xunit;

namespace SeldeZo.Infrastructure.Tests
{
    public class TeleconsultationRemoteServiceTests
    {
        /// <summary>
        /// Passing string.Empty as apiUrl gives a service with no remote address.
        /// </summary>
        private static TeleconsultationRemoteService Service(string apiUrl)
        {
            var settings = new Mock<IRootTeleconsultationSettings>();
            settings.Setup(x => x.WaitingRoomRemoteSettings).Returns(new WaitingRoomRemoteSettings(new List<TeleconsultationSetting>
            {
                new TeleconsultationSetting { Group = "WaitingRoomRemoteSettings", Property = "ApiUrl", Value = apiUrl },
                new TeleconsultationSetting { Group = "WaitingRoomRemoteSettings", Property = "ApiKey", Value = "key" },
            }));
            // Only these three profiles are registered; any map the service needs that is missing
            // from them fails when it is used.
            var mapper = new MapperConfiguration(cfg =>
            {
                cfg.AddProfile<UserSessionTeleconsultationRoomPatientProfile>();
                cfg.AddProfile<ResponseConsultationProfile>();
                cfg.AddProfile<RoomProfile>();
            }).CreateMapper();
            return new TeleconsultationRemoteService(NullLogger<TeleconsultationRemoteService>.Instance, settings.Object, mapper);
        }

        [Fact]
        public async Task Without_an_api_url_nothing_is_called_and_the_not_configured_results_come_back()
        {
            var service = Service(string.Empty);

            // Without a URL, each call returns its not-configured result at once: false, null, or
            // an invalid_configuration error.
            Assert.False(await service.FinishConsultationAsync(1, "x"));
            Assert.Null(await service.JoinRoomAsync(1, 2, TeleconsultationPriority.NORMAL));
            var created = await service.CreateConsultationAsync(3, 4);
            Assert.Equal(CreateRemoteConsultationErrorCode.invalid_configuration, created.Errors.Single().Code);
        }

        /// <summary>
        /// Each case is a 400 body: didnt_check maps to user_with_out_check_in,
        /// no_user_on_room_queue maps to no_user_in_room, and any other message maps to
        /// other_errors.
        /// </summary>
        [Theory]
        [InlineData(@"{""message"":""didnt_check""}", CreateRemoteConsultationErrorCode.user_with_out_check_in)]
        [InlineData(@"{""message"":""no_user_on_room_queue""}", CreateRemoteConsultationErrorCode.no_user_in_room)]
        [InlineData(@"{""message"":""boom""}", CreateRemoteConsultationErrorCode.other_errors)]
        public async Task A_refused_consultation_is_told_apart_by_the_remote_message(string body, CreateRemoteConsultationErrorCode expected)
        {
            using var server = new LocalHttpServer();
            server.Reply(400, body);

            var result = await Service(server.BaseUrl).CreateConsultationAsync(3, 4);

            Assert.True(result.HasError);
            Assert.Equal(expected, result.Errors.Single().Code);
        }

        [Fact]
        public async Task A_consultation_already_cancelled_counts_as_cancelled()
        {
            using var server = new LocalHttpServer();
            // The first reply's message holds consultation_already_canceled after an error: prefix
            // and still counts as cancelled; the second, with another message, does not.
            server.Reply(200, @"{""success"":false,""message"":""error: consultation_already_canceled""}");
            server.Reply(200, @"{""success"":false,""message"":""other""}");
            var service = Service(server.BaseUrl);

            Assert.True(await service.CancelConsultationAsync(9, "c1"));
            Assert.False(await service.CancelConsultationAsync(9, "c1"));
            // The consultation id sits in the path with a trailing slash; the c1 argument is not
            // part of it.
            Assert.Equal("/consultations/9/cancel/", server.Requests[0].PathAndQuery);
        }

        [Fact]
        public async Task The_room_session_of_an_app_user_is_mapped_or_reported_missing()
        {
            using var server = new LocalHttpServer();
            // The reply carries no app user id, so the 42 in the model comes from the call's
            // argument.
            server.Reply(200, @"{""success"":true,""data"":{""id"":5,""user_session"":{""priority"":1,""status"":2,""consultation_attempts"":3}}}");
            server.Reply(200, @"{""success"":false,""message"":""user_sesion_not_found""}");
            var service = Service(server.BaseUrl);

            var found = await service.GetRoomAppUserAsync(5, 42);
            var missing = await service.GetRoomAppUserAsync(5, 43);

            // The app user id goes as a query parameter on the room path.
            Assert.Equal("/rooms/5/?app_user_id=42", server.Requests[0].PathAndQuery);
            Assert.Equal(42, found.Model.AppUserId);
            // Priority 1 maps to HIGH and status 2 maps to IN_CONSULTATION.
            Assert.Equal(TeleconsultationPriority.HIGH, found.Model.Priority);
            Assert.Equal(TeleconsultationState.IN_CONSULTATION, found.Model.Status);
            Assert.Equal(3, found.Model.ConsultationAttempts);
            // A reply with success false and the message user_sesion_not_found gives
            // invalid_user_session.
            Assert.Equal(GetRemoteWaitingRoomErrorCode.invalid_user_session, missing.Errors.Single().Code);
        }

        [Fact]
        public async Task Another_refused_room_read_is_an_other_error()
        {
            using var server = new LocalHttpServer();
            server.Reply(200, @"{""success"":false,""message"":""room_closed""}");

            var result = await Service(server.BaseUrl).GetRoomAppUserAsync(5, 42);

            // Any other refusal message, here room_closed, gives other_error.
            Assert.Equal(GetRemoteWaitingRoomErrorCode.other_error, result.Errors.Single().Code);
        }
    }
}
