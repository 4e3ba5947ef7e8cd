/*
 * Sends push notifications in two stages. SendNotificationAsync stores one Notification row per
 * target device, commits, and queues one Hangfire job per row. ProcessNotificationAsync later
 * loads the row, builds the payload and sends it through a broker chosen by the device's
 * application and type. RefreshBrokers builds the brokers from enabled applications, one FCM
 * broker per Android app and up to two APNS brokers per Apple app, and keeps them in lists that it
 * disposes and replaces. Each send attempt is recorded, and then the reason code decides whether
 * the job is retried, the failure ignored, or the device disabled.
 */
using Hangfire;
using SeldeZo.Application.Services.Apps.Command.AddNotificationSendAttempt;
using SeldeZo.Application.Services.Apps.Command.DisableDevice;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Infrastructure.Notifications.Models;
using MediatR;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Domain.Apps.Models.Enums;
using System.Security.Cryptography.X509Certificates;

namespace SeldeZo.Infrastructure.Notifications
{
    /// <summary>
    /// Disposing the service disposes the PushBroker of every broker held in both lists.
    /// </summary>
    public class NotificationsCenterService<T> : INotificationsCenterService<T>, IDisposable
    {
        private readonly IApplicationsRepository applicationsRepository;
        private readonly IApplicationNotificationTypesRepository applicationNotificationTypesRepository;
        private readonly INotificationTypesRepository notificationTypesRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly ILogger<NotificationsCenterService<T>> logger;
        private readonly IUnitOfWork unitOfWork;
        private readonly INotificationsRepository notificationsRepository;
        private readonly IMediator mediator;
        /// <summary>
        /// Holds up to two entries per Apple application, one per ApnsNotificationType, but
        /// SendPushNotification only ever picks the alert entry.
        /// </summary>
        private List<ApnsBroker<T>> apnsBrokers;
        /// <summary>
        /// Holds one entry per enabled Android application.
        /// </summary>
        private List<FcmBroker<T>> fcmBrokers;

        /// <summary>
        /// List.Contains compares reason codes with ordinal, case-sensitive equality. This list is
        /// checked first, and a match rebuilds the brokers and throws so that Hangfire reruns the
        /// job.
        /// </summary>
        private readonly List<string> errorCodesWithRetry = new List<string>()
        {
            { "IdleTimeout" },
            { "TooManyRequests" },
            { "InternalServerError" },
            { "ServiceUnavailable" },
            { "Shutdown" },
            { "Unavailable" },
            { "DeviceMessageRateExceeded" },
            { "TopicsMessageRateExceeded" },
            { "NOT_INITIALIZED" },
        };

        /// <summary>
        /// These are failures that resending to the same device will not cure, so a match is only
        /// logged and the job ends without a retry.
        /// </summary>
        private readonly List<string> errorCodesWithIgnore = new List<string>()
        {
            { "BadTopic" },
            { "TopicDisallowed" },
            { "BadCertificate" },
            { "BadCertificateEnvironment" },
            { "Forbidden" },
            { "PayloadTooLarge" },
            { "InvalidPackageName" },
            { "MismatchSenderId" },
            { "MessageTooBig" },
        };

        /// <summary>
        /// These codes mean the device token can no longer be used, so a match sends
        /// DisableDeviceCommand instead of retrying.
        /// </summary>
        private readonly List<string> errorCodesWithFix = new List<string>()
        {
            { "BadDeviceToken" },
            { "DeviceTokenNotForTopic" },
            { "Unregistered" },
            { "MissingRegistration" },
            { "InvalidRegistration" },
            { "NotRegistered" },
        };

        public NotificationsCenterService(IRootApiSettings rootApiSettings,
                                          IApplicationsRepository applicationsRepository,
                                          IApplicationNotificationTypesRepository applicationNotificationTypesRepository,
                                          INotificationTypesRepository notificationTypesRepository,
                                          IDevicesRepository devicesRepository,
                                          ILogger<NotificationsCenterService<T>> logger,
                                          IUnitOfWork unitOfWork,
                                          INotificationsRepository notificationsRepository,
                                          IMediator mediator)
        {
            this.applicationsRepository = applicationsRepository;
            this.applicationNotificationTypesRepository = applicationNotificationTypesRepository;
            this.notificationTypesRepository = notificationTypesRepository;
            this.devicesRepository = devicesRepository;
            this.logger = logger;
            this.unitOfWork = unitOfWork;
            this.notificationsRepository = notificationsRepository;
            this.mediator = mediator;

            // The fields have no initializer, so these checks always create the lists here, and
            // RefreshBrokers then replaces them.
            if (apnsBrokers == null)
                apnsBrokers = new List<ApnsBroker<T>>();

            if (fcmBrokers == null)
                fcmBrokers = new List<FcmBroker<T>>();

            // Blocks until the brokers are built, so constructing the service reads all
            // applications and opens the certificate store, and any exception from that escapes
            // the constructor.
            RefreshBrokers().GetAwaiter().GetResult();
        }


        public async Task SendNotificationAsync(AppNotification<T> appNotification)
        {
            var notifications = await CreateNotificationsAsync(appNotification);

            // The commit comes before enqueueing so that the rows are saved by the time each job
            // loads them with GetByIdAsync, and the Id captured below is read after the commit.
            await unitOfWork.CommitAsync();

            foreach (var notification in notifications)
            {
                // Hangfire stores the method and the notificationId argument, not this instance.
                // The job runs on an instance built by its activator, and that instance's
                // constructor builds its own brokers.
                BackgroundJob.Enqueue(() => ProcessNotificationAsync(notification.Id));
            }
        }

        /// <summary>
        /// Fans one AppNotification out to every device of its user in every application subscribed
        /// to the notification type. For example, two applications where the user has three and one
        /// devices give four rows and four jobs. A null input yields an empty list, so the caller
        /// still commits but queues nothing. Rows are only added to the repository here and are
        /// saved when the caller commits.
        /// </summary>
        private async Task<List<Notification>> CreateNotificationsAsync(AppNotification<T> appNotification)
        {
            var result = new List<Notification>();

            if (appNotification == null)
                return result;

            var notificationType = await notificationTypesRepository.GetByIdAsync(appNotification.NotificationType);

            var applications = await applicationNotificationTypesRepository.GetApplicationsByNotificationTypeAsync(appNotification.NotificationType);

            foreach (var application in applications)
            {
                var devices = await devicesRepository.GetByApplicationAndAppUserAsync(application.Id, appNotification.AppUserId);

                // Serialized once per application and shared by every device row of that
                // application.
                var serializedData = JsonConvert.SerializeObject(appNotification.NotificationData);

                foreach (var device in devices)
                {
                    var notification = Notification.Create(appNotification.GenericId, appNotification.NotificationType, device, serializedData);

                    notificationsRepository.Add(notification);

                    result.Add(notification);
                }
            }

            return result;
        }

        /// <summary>
        /// Hangfire reruns the job up to 5 times, with a growing delay, and only when it throws: a
        /// retryable or unknown reason code, or an exception escaping the calls above. After that
        /// the job is deleted.
        /// </summary>
        [AutomaticRetry(Attempts = 5, OnAttemptsExceeded = AttemptsExceededAction.Delete)]
        public async Task ProcessNotificationAsync(int notificationId)
        {
            var notificationModel = await notificationsRepository.GetByIdAsync(notificationId);

            var result = await SendPushNotification(notificationModel);

            // Every run records one attempt, including runs that are about to throw, so a
            // notification that Hangfire retries collects several attempts, each marked successful
            // only when HasError is false.
            await mediator.Send(new AddNotificationSendAttemptCommand(notificationId, !result.HasError), new System.Threading.CancellationToken());

            // The order of checks matters. Retry codes are tested before the ignore list and
            // ExceptionError, so a retry code wins even when an ExceptionError is set. A null
            // ReasonCode without an ExceptionError matches no list and reaches the final branch,
            // which throws.
            if (result.HasError)
            {
                if (errorCodesWithRetry.Contains(result.ReasonCode))
                {
                    // Refresh brokers inmediatly
                    RefreshBrokers();

                    logger.LogInformation("Error sending notification {notificationId}: {@notificationResult}", notificationId, result);

                    // Thrown so that Hangfire retries it within the automatic attempts above.
                    throw new Exception("Failed to send");
                }
                else if (errorCodesWithIgnore.Contains(result.ReasonCode) || result.ExceptionError != null)
                {
                    // Reached for ignore codes and for any result with an ExceptionError, such as
                    // a missing broker or an unknown device type. Such notifications are logged
                    // once and never resent.
                    logger.LogInformation("Error sending notification {notificationId}: {@notificationResult}", notificationId, result);
                    // Ignore unsent notification
                }
                else if (errorCodesWithFix.Contains(result.ReasonCode))
                {
                    logger.LogInformation("Disable device {deviceId}: {@notificationResult}", notificationModel.DeviceId, result);
                    // Disables the device by both of its identifiers. The job then completes
                    // normally, so Hangfire does not retry it.
                    await mediator.Send(new DisableDeviceCommand(notificationModel.Device.NotificationSystemIdentifier, notificationModel.Device.PushKitNotificationSystemIdentifier), new System.Threading.CancellationToken());
                }
                else
                {
                    // Unknown error code
                    logger.LogWarning("Failed to process push notification {@notificationResult}", result);

                    // Unknown codes are retried like retry codes, but the brokers are not rebuilt
                    // first.
                    throw new Exception("Failed to send");
                }
            }
        }

        /// <summary>
        /// Rebuilds both broker lists from scratch: it disposes the current brokers, then creates
        /// new ones for each enabled application. Applications whose device type is neither ANDROID
        /// nor APPLE get no broker.
        /// </summary>
        private async Task RefreshBrokers()
        {
            foreach (var broker in apnsBrokers)
            {
                broker.PushBroker?.Dispose();
            }

            foreach (var broker in fcmBrokers)
            {
                broker.PushBroker?.Dispose();
            }

            apnsBrokers = new List<ApnsBroker<T>>();
            fcmBrokers = new List<FcmBroker<T>>();

            // All applications are listed and disabled ones are filtered out here. Their devices
            // then find no broker and end in the ExceptionError branch, so their notifications are
            // ignored.
            var apps = (await applicationsRepository.ListAsync()).Where(x => x.AppEnabled);

            foreach (var app in apps)
            {
                switch (app.DeviceType)
                {
                    case DeviceType.ANDROID:
                        // The FCM broker is built from the application's SenderId and
                        // AuthorizationKey, which are not checked here.
                        fcmBrokers.Add(new FcmBroker<T>()
                        {
                            ApplicationId = app.Id,
                            PushBroker = new FcmPushBroker<T>(app.SenderId, app.AuthorizationKey)
                        });
                        break;

                    case DeviceType.APPLE:

                        // .NET on Linux opens no LocalMachine\My store; there the certificates are in the user's My store.
                        using (X509Store certStore = new X509Store(StoreName.My, OperatingSystem.IsWindows() ? StoreLocation.LocalMachine : StoreLocation.CurrentUser))
                        {
                            // Read-only access is enough because certificates are only looked up.
                            // The using block disposes the store when the case ends, including
                            // through the break below.
                            certStore.Open(OpenFlags.ReadOnly);

                            // VOIP certificate (during the transition to VOIP, it should be processed first)
                            if (!string.IsNullOrEmpty(app.VoipCertificateThumbprint))
                            {
                                // With validOnly false, Find returns matching certificates even if
                                // they are expired or untrusted, so such a certificate still
                                // yields a broker.
                                var voipCertCollection = certStore.Certificates.Find(X509FindType.FindByThumbprint, app.VoipCertificateThumbprint, validOnly: false);

                                // A missing VoIP certificate is logged and skipped, and the alert
                                // certificate below is still looked up.
                                if (voipCertCollection.Count == 0)
                                {
                                    logger.LogError("Voip certificate not found: {thumbprintCertificate}", app.VoipCertificateThumbprint);

                                }
                                else
                                {
                                // Only the first matching certificate is used.
                                X509Certificate2 voipReviewCertificate = voipCertCollection[0];

                                apnsBrokers.Add(new ApnsBroker<T>()
                                {
                                    PushBroker = new ApnsPushBroker<T>(app.IsProduction, voipReviewCertificate, app.BundleId),
                                    ApnsNotificationType = Infrastructure.Notifications.Models.Apns.ApnsNotificationType.voip,
                                    ApplicationId = app.Id
                                });
                                }

                            }

                            if (!string.IsNullOrEmpty(app.CertificateThumbprint))
                            {
                                var certCollection = certStore.Certificates.Find(X509FindType.FindByThumbprint, app.CertificateThumbprint, validOnly: false);

                                if (certCollection.Count == 0)
                                {
                                    logger.LogError("Voip certificate not found: {thumbprintCertificate}", app.CertificateThumbprint);

                                    // This break leaves the switch case, so no alert broker is
                                    // added, while a VoIP broker added above stays in the list.
                                    break;
                                }
                                X509Certificate2 reviewCertificate = certCollection[0];

                                apnsBrokers.Add(new ApnsBroker<T>()
                                {
                                    PushBroker = new ApnsPushBroker<T>(app.IsProduction, reviewCertificate, app.BundleId),
                                    ApnsNotificationType = Infrastructure.Notifications.Models.Apns.ApnsNotificationType.alert,
                                    ApplicationId = app.Id
                                });
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reports a missing broker or an unknown device type as a NotificationResult with an
        /// ExceptionError and a null ReasonCode instead of throwing, so ProcessNotificationAsync
        /// ignores it rather than retrying.
        /// </summary>
        private async Task<NotificationResult> SendPushNotification(Notification notificationModel)
        {
            var notification = await BuildNotification(notificationModel);

            if (notification == null)
            {
                return new NotificationResult(notification)
                {
                    ReasonCode = null,
                    HasError = true
                };
            }

            NotificationResult result;

            switch (notificationModel.Device.DeviceType)
            {
                case DeviceType.APPLE:
                    // VoIP brokers are never chosen here. An Apple application whose alert
                    // certificate was not found has no match and gets the not-initialized result.
                    var apnsBroker = apnsBrokers.FirstOrDefault(x => x.ApplicationId == notificationModel.Device.ApplicationId && x.ApnsNotificationType == Infrastructure.Notifications.Models.Apns.ApnsNotificationType.alert);

                    if (apnsBroker?.PushBroker == null)
                    {
                        result = new NotificationResult(notification)
                        {
                            ReasonCode = null,
                            HasError = true,
                            ExceptionError = new ExceptionError("Notification broker not initialized", string.Empty)
                        };
                    }
                    else
                    {
                        result = await apnsBroker.PushBroker.Send(notification);
                    }
                    break;
                case DeviceType.ANDROID:
                    // Takes the first FCM broker with the device's application id.
                    var fcmBroker = fcmBrokers.FirstOrDefault(x => x.ApplicationId == notificationModel.Device.ApplicationId);


                    if (fcmBroker?.PushBroker == null)
                    {
                        result = new NotificationResult(notification)
                        {
                            ReasonCode = null,
                            HasError = true,
                            ExceptionError = new ExceptionError("Notification broker not initialized", string.Empty)
                        };
                    }
                    else
                    {
                        result = await fcmBroker.PushBroker.Send(notification);
                    }

                    break;
                default:
                    result = new NotificationResult(notification)
                    {
                        ReasonCode = null,
                        HasError = true,
                        ExceptionError = new ExceptionError($"Notification's device type unknown ({notificationModel.Device.DeviceType})", string.Empty)
                    };
                    break;
            }

            return result;
        }

        /// <summary>
        /// Combines the stored row with its notification type: the subject and body come from the
        /// type, and the data and target identifier come from the row and its device. An exception
        /// here escapes ProcessNotificationAsync before any attempt is recorded, so Hangfire
        /// retries the job.
        /// </summary>
        private async Task<AppNotificationItem> BuildNotification(Notification notificationModel)
        {
            var notificationType = await notificationTypesRepository.GetByIdAsync(notificationModel.NotificationType);

            return new AppNotificationItem(notificationModel.Id, notificationModel.NotificationType, notificationType.Subject, notificationType.Body, notificationModel.NotificationData, notificationModel.Device.NotificationSystemIdentifier);
        }

        /// <summary>
        /// Disposes the PushBroker of each broker in both lists but keeps the lists themselves.
        /// </summary>
        public void Dispose()
        {
            foreach (var broker in apnsBrokers)
            {
                broker.PushBroker.Dispose();
            }

            foreach (var broker in fcmBrokers)
            {
                broker.PushBroker.Dispose();
            }
        }
    }
}
