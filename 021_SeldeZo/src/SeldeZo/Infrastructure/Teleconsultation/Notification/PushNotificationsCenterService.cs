/*
 * Sends stored teleconsultation notifications to Apple and Android devices as Hangfire background
 * jobs. Callers only enqueue a notification id; the job loads the notification, deserializes its
 * data, and picks a broker by device platform and notification type. Each outcome is recorded as a
 * send attempt and then sorted: transient codes rebuild the brokers and requeue the job, some
 * codes are only logged, invalid-device codes disable the device, and any other failure throws so
 * Hangfire retries. The brokers are instance state, built by RefreshBrokers in the constructor,
 * rebuilt on transient errors and released by Dispose.
 */
using Hangfire;
using SeldeZo.Application.Services.Apps.Command.AddNotificationTeleconsultationSendAttempt;
using SeldeZo.Application.Services.Apps.Command.DisableDevice;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Infrastructure.Notifications.Models;
using SeldeZo.Infrastructure.Notifications.Models.Apns;
using Newtonsoft.Json;
using MediatR;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.Teleconsultation.Notification
{
    public class PushNotificationsCenterService : IPushNotificationsCenterService, IDisposable
    {
        private readonly INotificationsRepository _notificationsRepository;
        private readonly INotificationTypesRepository _notificationTypesRepository;
        private readonly ILogger<PushNotificationsCenterService> _logger;
        private readonly IMediator _mediator;

        /// <summary>
        /// Not readonly because RefreshBrokers replaces these; a broker whose platform flag was off
        /// when it ran stays null, and SendPushNotification turns that into an error result.
        /// </summary>
        private ApnsPushBroker _apnsPushBrokerVoip;
        private ApnsPushBroker _apnsPushBroker;
        private FcmPushBroker _fcmPushBroker;
        private readonly PushNotificationsSettings _pushNotificationsSettings;

        /// <summary>
        /// Reason codes treated as transient: ProcessNotificationAsync rebuilds the brokers and
        /// enqueues the notification again.
        /// </summary>
        private readonly List<string> _errorCodesWithRetry = new List<string>
        {
            "IdleTimeout",
            "TooManyRequests",
            "InternalServerError",
            "ServiceUnavailable",
            "Shutdown",
            "Unavailable",
            "DeviceMessageRateExceeded",
            "TopicsMessageRateExceeded"
        };

        /// <summary>
        /// Reason codes that are only logged; the job ends without a retry or a device change.
        /// </summary>
        private readonly List<string> _errorCodesWithIgnore = new List<string>()
        {
            "BadTopic",
            "TopicDisallowed",
            "BadCertificate",
            "BadCertificateEnvironment",
            "Forbidden",
            "PayloadTooLarge",
            "InvalidPackageName",
            "MismatchSenderId",
            "MessageTooBig"
        };

        /// <summary>
        /// Reason codes that mean the device identifier is no longer usable, so the device is
        /// disabled through a DisableDeviceCommand.
        /// </summary>
        private readonly List<string> _errorCodesWithFix = new List<string>()
        {
            "BadDeviceToken",
            "DeviceTokenNotForTopic",
            "Unregistered",
            "MissingRegistration",
            "InvalidRegistration",
            "NotRegistered"
        };

        public PushNotificationsCenterService(
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            INotificationsRepository notificationsRepository,
            INotificationTypesRepository notificationTypesRepository,
            ILogger<PushNotificationsCenterService> logger,
            IMediator mediator)
        {
            // Throws ArgumentNullException when the settings carry no PushNotificationsSettings.
            _pushNotificationsSettings = rootTeleconsultationSettings.PushNotificationsSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            _notificationsRepository = notificationsRepository;
            _notificationTypesRepository = notificationTypesRepository;
            _logger = logger;
            _mediator = mediator;

            // Brokers are built at construction, so a missing APNs certificate makes construction
            // throw.
            RefreshBrokers();
        }

        public void SendNotification(int id)
        {
            // Hangfire stores the call with its id and runs it later on a worker, so the send and
            // any failure happen outside the caller.
            BackgroundJob.Enqueue(() => ProcessNotificationAsync(id));
        }

        public void SendNotifications(List<Domain.Apps.Models.Notification> notifications)
        {
            foreach (var notification in notifications)
            {
                // One job per notification; only the Id is captured, and the notification is
                // loaded again when the job runs.
                BackgroundJob.Enqueue(() => ProcessNotificationAsync(notification.Id));
            }
        }

        /// <summary>
        /// A thrown exception makes Hangfire reschedule the job, at most 5 more times, after which
        /// the job is deleted instead of being kept as failed.
        /// </summary>
        [AutomaticRetry(
            Attempts = 5,
            OnAttemptsExceeded = AttemptsExceededAction.Delete)]
        public async Task ProcessNotificationAsync(int id)
        {
            var notificationModel = await _notificationsRepository.GetByIdAsync(id);

            var sentResult = await SendPushNotification(notificationModel);

            // The attempt is recorded before the error is classified, so every run that reaches
            // this point adds one record, including runs that requeue or throw.
            await _mediator.Send(new AddNotificationTeleconsultationSendAttemptCommand(id, !sentResult.HasError));

            if (sentResult.HasError)
            {
                // Branch order matters: a retry code wins first, then an ignore code or any
                // ExceptionError, then a device-fix code; an ExceptionError therefore stops a
                // device from being disabled.
                if (_errorCodesWithRetry.Contains(sentResult.ReasonCode))
                {
                    // Brokers are rebuilt before the requeue so the next run uses fresh
                    // connections; requeueing as a new job, rather than throwing, does not use up
                    // the AutomaticRetry count.
                    RefreshBrokers();
                    _logger.LogWarning("Error sending notification {notificationId}: {@notificationResult}", id, sentResult);
                    BackgroundJob.Enqueue(() => ProcessNotificationAsync(id));
                }
                else if (_errorCodesWithIgnore.Contains(sentResult.ReasonCode) ||
                    sentResult.ExceptionError != null)
                {
                    _logger.LogWarning("Error sending notification {notificationId}: {@notificationResult}", id, sentResult);
                }
                else if (_errorCodesWithFix.Contains(sentResult.ReasonCode))
                {
                    _logger.LogInformation("Disable device {deviceId}: {@notificationResult}", notificationModel.DeviceId, sentResult);
                    // Both the regular and the PushKit identifiers of the device are passed, so
                    // whichever one the token belongs to is covered.
                    await _mediator.Send(new DisableDeviceCommand(notificationModel.Device.NotificationSystemIdentifier, notificationModel.Device.PushKitNotificationSystemIdentifier));
                }
                else
                {
                    _logger.LogWarning("Failed to process push notification {@notificationResult}", sentResult);
                    // Any other failure, such as a null message result that matches no list,
                    // throws so AutomaticRetry takes over.
                    throw new Exception("Failed to send");
                }
            }
        }

        private async Task<NotificationResult> SendPushNotification(Domain.Apps.Models.Notification notificationModel)
        {
            // NotificationData is read as camel-case JSON, and AppNotificationTeleconsultation may
            // be built through a non-public default constructor.
            var message = JsonConvert.DeserializeObject<AppNotificationTeleconsultation>(notificationModel.NotificationData,
                new JsonSerializerSettings
                {
                    ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver(),
                    Formatting = Formatting.None,
                    ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                });

            // A null result, for example JSON text "null", becomes an error result without an
            // ExceptionError.
            if (message == null)
            {
                return new NotificationResult(message)
                {
                    HasError = true
                };
            }

            NotificationResult notificationResult;

            switch (notificationModel.Device.DeviceType)
            {
                case DeviceType.APPLE:
                    // On Apple devices VideoCall notifications go through the VoIP broker and
                    // every other type through the alert broker.
                    if (notificationModel.NotificationType == Domain.Apps.Models.Enums.NotificationType.VideoCall)
                    {
                        if (_apnsPushBrokerVoip == null)
                        {
                            notificationResult = new NotificationResult(message)
                            {
                                HasError = true,
                                ExceptionError = new ExceptionError("Notification broker not initialized", string.Empty)
                            };
                        }
                        else
                        {
                            notificationResult = await _apnsPushBrokerVoip.Send(message);
                        }
                    }
                    else
                    {
                        if (_apnsPushBroker == null)
                        {

                            notificationResult = new NotificationResult(message)
                            {
                                HasError = true,
                                ExceptionError = new ExceptionError("Notification broker not initialized", string.Empty)
                            };
                        }
                        else
                        {
                            notificationResult = await _apnsPushBroker.Send(message);
                        }
                    }
                    break;
                case DeviceType.ANDROID:
                    // A null broker means the Android app was disabled in settings when the
                    // brokers were built.
                    if (_fcmPushBroker == null)
                    {
                        notificationResult = new NotificationResult(message)
                        {
                            HasError = true,
                            ExceptionError = new ExceptionError("Notification broker not initialized", string.Empty)
                        };
                    }
                    else
                    {
                        notificationResult = await _fcmPushBroker.Send(message);
                    }
                    break;
                default:
                    // Device types other than APPLE and ANDROID produce an error result with an
                    // ExceptionError, which ProcessNotificationAsync only logs.
                    notificationResult = new NotificationResult(message)
                    {
                        HasError = true,
                        ExceptionError = new ExceptionError($"Notification's device type unknown ({notificationModel.Device.DeviceType})", string.Empty)
                    };
                    break;
            }

            return notificationResult;
        }

        private void RefreshBrokers()
        {
            // Existing brokers are disposed before new ones are created.
            _apnsPushBrokerVoip?.Dispose();
            _apnsPushBroker?.Dispose();
            _fcmPushBroker?.Dispose();

            if (_pushNotificationsSettings.IOSAppEnabled)
            {
                using (var myStore = new X509Store(StoreName.My, StoreLocation.LocalMachine))
                {
                    myStore.Open(OpenFlags.ReadOnly);

                    // The certificate is looked up by thumbprint in the local machine's personal
                    // store; passing false means certificates that fail validation still match.
                    X509Certificate2Collection certificate2Collection = myStore.Certificates.Find(X509FindType.FindByThumbprint, _pushNotificationsSettings.ApnsSettings.CertificateThumbprint, false);

                    if (certificate2Collection.Count == 0)
                    {
                        // Thrown from the constructor this stops the service from being built;
                        // thrown during a retry it fails the job, which AutomaticRetry then
                        // handles.
                        throw new Exception("Certificate not found");
                    }

                    // With several matches the first one is used.
                    var cert = certificate2Collection[0];

                    // Both APNs brokers share the certificate, environment and bundle id and
                    // differ only in notification type, VoIP versus alert.
                    _apnsPushBrokerVoip = new ApnsPushBroker(_pushNotificationsSettings.ApnsSettings.Environment, cert, _pushNotificationsSettings.ApnsSettings.AppBundleId, ApnsNotificationType.voip);
                    _apnsPushBroker = new ApnsPushBroker(_pushNotificationsSettings.ApnsSettings.Environment, cert, _pushNotificationsSettings.ApnsSettings.AppBundleId, ApnsNotificationType.alert);
                }
            }

            if (_pushNotificationsSettings.AndroidAppEnabled)
            {
                // The FCM broker is built from the sender id and app key in the settings.
                _fcmPushBroker = new FcmPushBroker(_pushNotificationsSettings.FcmSettings.SenderId, _pushNotificationsSettings.FcmSettings.AppKey);
            }
        }

        private async Task<AppNotificationTeleconsultation> BuildNotification(Domain.Apps.Models.Notification notificationModel)
        {
            var type = await _notificationTypesRepository.GetByIdAsync(notificationModel.NotificationType);

            if (notificationModel.NotificationType == Domain.Apps.Models.Enums.NotificationType.VideoCall)
            {
                return AppNotificationTeleconsultation.CreateNotification(notificationModel.Device.PushKitNotificationSystemIdentifier, notificationModel.Id, type.Subject, type.Body, notificationModel.NotificationType, notificationModel.NotificationData);
            }
            else
            {
                return AppNotificationTeleconsultation.CreateNotification(notificationModel.Device.NotificationSystemIdentifier, notificationModel.Id, type.Subject, type.Body, notificationModel.NotificationType, notificationModel.NotificationData);
            }
        }

        public void Dispose()
        {
            // Null-conditional calls cover brokers that were never built because their platform is
            // disabled.
            _apnsPushBrokerVoip?.Dispose();
            _apnsPushBroker?.Dispose();
            _fcmPushBroker?.Dispose();
        }
    }
}
