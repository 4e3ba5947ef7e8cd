/*
 * Checks how NotificationsCenterService handles each kind of push-service answer for notification
 * 1. That notification goes to a single Android device with token-1, belonging to an app holding
 * server-key and sender-1. The FCM address comes from an environment variable pointed at a
 * LocalHttpServer, which records requests and gives scripted replies. Outcomes are read from the
 * commands sent through the mocked mediator and the jobs in Hangfire's in-memory storage.
 * Environment variables and JobStorage.Current are process-wide, so the tests share a collection,
 * which xUnit runs one test at a time.
 */
using Integration.Odd.Tests;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.UnitOfWork;
using Hangfire;
using Hangfire.InMemory;
using MediatR;
using Microsoft.Extensions.Logging.Abstractions;
using Moq;
using Newtonsoft.Json.Linq;
using SeldeZo.Application.Services.Apps.Command.DisableDevice;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Infrastructure.Notifications;
using Xunit;
using NotificationType = SeldeZo.Domain.Apps.Models.NotificationType;

namespace SeldeZo.Infrastructure.Tests
{
    /// <summary>
    /// The push service's answer decides what happens to a notification: retried, ignored, the
    /// device disabled, or the job failed for Hangfire to retry.
    /// </summary>
    [Collection(PushCollection.Name)]
    public class NotificationsCenterServiceTests : IDisposable
    {
        private readonly LocalHttpServer fcm = new LocalHttpServer();
        private readonly Mock<IMediator> mediator = new Mock<IMediator>();
        private readonly NotificationsCenterService<object> service;

        public NotificationsCenterServiceTests()
        {
            // xUnit builds the class for each test, so each test starts with empty job storage and
            // Enqueued counts only its own jobs.
            JobStorage.Current = new InMemoryStorage();
            // Set before each test. The service reads it when processing, as the test that clears
            // it after construction shows.
            Environment.SetEnvironmentVariable(PushServiceEndpoints.FcmVariable, fcm.BaseUrl);

            var application = Domain.Apps.Models.Application.Create("app", "bundle", true, false, DeviceType.ANDROID, "server-key", "sender-1", null, null);
            // Id is set to 5, the same value the device is created with below.
            application.Id = 5;
            var applications = new Mock<IApplicationsRepository>();
            applications.Setup(x => x.ListAsync()).ReturnsAsync(new List<Domain.Apps.Models.Application> { application });

            var device = Device.Create("phone", "token-1", "pushkit-1", DeviceType.ANDROID, "info", 5);
            var notifications = new Mock<INotificationsRepository>();
            // Only id 1 is set up, which is the id every test processes.
            notifications.Setup(x => x.GetByIdAsync(1)).ReturnsAsync(Notification.Create(0, Domain.Apps.Models.Enums.NotificationType.VideoCall, device, @"{""room"":""r1""}"));

            // nonPublic: true lets Activator use a non-public constructor; subject and body are
            // then set by reflection.
            var notificationType = (NotificationType)Activator.CreateInstance(typeof(NotificationType), nonPublic: true);
            typeof(NotificationType).GetProperty(nameof(NotificationType.Subject)).SetValue(notificationType, "Video call");
            typeof(NotificationType).GetProperty(nameof(NotificationType.Body)).SetValue(notificationType, "The doctor is calling");
            var notificationTypes = new Mock<INotificationTypesRepository>();
            // Any notification type gets this same subject and body.
            notificationTypes.Setup(x => x.GetByIdAsync(It.IsAny<Domain.Apps.Models.Enums.NotificationType>())).ReturnsAsync(notificationType);

            service = new NotificationsCenterService<object>(Mock.Of<IRootApiSettings>(), applications.Object, Mock.Of<IApplicationNotificationTypesRepository>(),
                notificationTypes.Object, Mock.Of<IDevicesRepository>(), NullLogger<NotificationsCenterService<object>>.Instance, Mock.Of<IUnitOfWork>(),
                notifications.Object, mediator.Object);
        }

        /// <summary>
        /// The first argument of every call made on the mediator, so the tests can filter the
        /// commands sent by type.
        /// </summary>
        private List<object> Sent => mediator.Invocations.Select(x => x.Arguments[0]).ToList();

        /// <summary>
        /// Jobs waiting in the default queue; 0 means no re-send was scheduled.
        /// </summary>
        private static long Enqueued => JobStorage.Current.GetMonitoringApi().EnqueuedCount("default");

        /// <summary>
        /// A legacy FCM reply with one failed result. For example, FcmReply("NotRegistered") gives
        /// {"success":0,"failure":1,"results":[{"error":"NotRegistered"}]}.
        /// </summary>
        private static string FcmReply(string error) => @"{""success"":0,""failure"":1,""results"":[{""error"":""" + error + @"""}]}";

        [Fact]
        public async Task An_unregistered_token_disables_the_device()
        {
            fcm.Reply(200, FcmReply("NotRegistered"));

            await service.ProcessNotificationAsync(1);

            // The request carries the app's server key and sender id in its headers and the device
            // token as the JSON to field.
            var request = Assert.Single(fcm.Requests);
            Assert.Equal("/fcm/send", request.PathAndQuery);
            Assert.Equal("key=server-key", request.Headers["Authorization"]);
            Assert.Equal("id=sender-1", request.Headers["Sender"]);
            Assert.Equal("token-1", (string)JObject.Parse(request.Body)["to"]);
            var disable = Assert.Single(Sent.OfType<DisableDeviceCommand>());
            Assert.Equal("token-1", disable.DeviceToken);
            Assert.Equal(0, Enqueued);
        }

        [Fact]
        public async Task A_temporary_failure_is_left_to_the_jobs_limited_retries()
        {
            fcm.Reply(200, FcmReply("Unavailable"));

            // A temporary failure surfaces as an exception so the job fails, and no fresh job is
            // queued on top of Hangfire's own retries.
            await Assert.ThrowsAsync<Exception>(() => service.ProcessNotificationAsync(1));

            Assert.Equal(0, Enqueued);
            Assert.Empty(Sent.OfType<DisableDeviceCommand>());
        }

        [Fact]
        public async Task A_rejection_that_resending_would_not_change_is_dropped()
        {
            fcm.Reply(200, FcmReply("MismatchSenderId"));

            await service.ProcessNotificationAsync(1);

            Assert.Equal(0, Enqueued);
            Assert.Empty(Sent.OfType<DisableDeviceCommand>());
        }

        [Fact]
        public async Task An_unknown_answer_fails_the_job()
        {
            // A status with no known meaning, here 401 with an empty body, must fail the job too.
            fcm.Reply(401, "");

            await Assert.ThrowsAsync<Exception>(() => service.ProcessNotificationAsync(1));
        }

        [Fact]
        public async Task Without_a_push_service_address_nothing_is_sent_and_the_notification_is_dropped()
        {
            // Cleared after the service was built: no request, no exception and no job are
            // expected.
            Environment.SetEnvironmentVariable(PushServiceEndpoints.FcmVariable, null);

            await service.ProcessNotificationAsync(1);

            Assert.Empty(fcm.Requests);
            Assert.Equal(0, Enqueued);
        }

        [Fact]
        public async Task An_unregistered_apple_token_keeps_its_reason()
        {
            using var apns = new LocalHttpServer();
            using var key = System.Security.Cryptography.RSA.Create(2048);
            // A throwaway self-signed certificate valid from yesterday to tomorrow, enough to
            // build the broker.
            using var certificate = new System.Security.Cryptography.X509Certificates.CertificateRequest("CN=infra-tests-apns", key,
                System.Security.Cryptography.HashAlgorithmName.SHA256, System.Security.Cryptography.RSASignaturePadding.Pkcs1)
                .CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
            using var broker = new ApnsPushBroker<object>(false, certificate, "bundle");
            Environment.SetEnvironmentVariable(PushServiceEndpoints.ApnsDevelopmentVariable, apns.BaseUrl);
            // APNs answers 410 with a JSON reason, and the test expects that reason text to be
            // kept as ReasonCode.
            apns.Reply(410, @"{""reason"":""Unregistered"",""timestamp"":1459948800000}");
            try
            {
                var result = await broker.Send(new AppNotificationItem(1, Domain.Apps.Models.Enums.NotificationType.VideoCall, "Video call", "The doctor is calling", null, "token-1"));

                Assert.True(result.HasError);
                Assert.Equal("Unregistered", result.ReasonCode);
            }
            finally
            {
                // Cleared here because Dispose only resets the FCM variable.
                Environment.SetEnvironmentVariable(PushServiceEndpoints.ApnsDevelopmentVariable, null);
            }
        }

        public void Dispose()
        {
            // Cleared so the address does not leak into other tests in the same process.
            Environment.SetEnvironmentVariable(PushServiceEndpoints.FcmVariable, null);
            service.Dispose();
            fcm.Dispose();
        }
    }

    [CollectionDefinition(Name)]
    public class PushCollection
    {
        /// <summary>
        /// The same constant names the collection on the test class, which ties the two together.
        /// </summary>
        public const string Name = "Push service environment";
    }
}
