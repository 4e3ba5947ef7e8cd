/*
 * Builds a push notification for one teleconsultation and hands it to the push notification
 * service. Handle loads the teleconsultation and the target device. CreateNotificationsAsync then
 * asks GetNotificationData for a JSON payload specific to the notification type and adds a
 * Notification entity. Handle commits, rewrites NotificationData into the app notification shape,
 * commits again and triggers delivery by id. GetNotificationData first runs an optional per-type
 * stored procedure whose first row becomes extra custom data, then switches on the notification
 * type to collect patient, waiting room, clinician and video token details. All JSON is written
 * compactly, with camel-case property names and one shared local-time date format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Twilio.Jwt.AccessToken;
using System.Data.SqlClient;
using Dapper;
using Microsoft.Extensions.Options;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;

namespace SeldeZo.Application.Services.Apps.Command.CreateTeleconsultationNotification
{
    /// <summary>
    /// MediatR handler for CreateTeleconsultationNotificationCommand. It answers with
    /// ServiceResponse.Error only when the teleconsultation is missing; other failures surface as
    /// exceptions.
    /// </summary>
    public class CreateTeleconsultationNotificationCommandHandler : IRequestHandler<CreateTeleconsultationNotificationCommand, ServiceResponse>
    {
        /// <summary>
        /// Gate for the stored procedure name that is spliced into the EXEC text. Only letters,
        /// digits, underscores, dots and square brackets may appear. For example, "dbo.GetData" and
        /// "[dbo].[GetData]" match, while any name with a space, semicolon, quote or parenthesis
        /// does not, and then no procedure is run.
        /// </summary>
        private static readonly Regex StoredProcedureNameRegex = new Regex(@"^[\w\.\[\]]+$");

        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IPushNotificationsCenterService pushNotificationsCenterService;
        private readonly IDevicesRepository devicesRepository;
        private readonly INotificationsRepository notificationsRepository;
        private readonly ISoapsRepository soapsRepository;
        private readonly IPersonsRepository personsRepository;
        private readonly IOrganizationsRepository organizationsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ISurveyProvidersService surveyProvidersService;
        private readonly IUnitOfWork unitOfWork;
        private readonly INotificationTypesRepository notificationTypesRepository;
        private readonly IAppUsersRepository appUsersRepository;
        /// <summary>
        /// Account, key, secret, ringing time and connection-service flag used both for the video
        /// access token and for the VideoCall payload.
        /// </summary>
        private readonly TwilioSettings twilioSettings;
        /// <summary>
        /// Attachment limits (maximum file size, image resolution, orientation fix) copied into the
        /// VideoCall payload.
        /// </summary>
        private readonly AttachmentSettings attachmentSettings;
        /// <summary>
        /// Holds the connection string used to open a direct SqlConnection for the custom-data
        /// stored procedure, outside the unit of work.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;

        /// <summary>
        /// Stores the dependencies and fails fast when the Twilio settings, attachment settings or
        /// connection strings are absent. The Twilio and attachment checks both report the root
        /// settings parameter as the null argument.
        /// </summary>
        public CreateTeleconsultationNotificationCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IPushNotificationsCenterService pushNotificationsCenterService,
            IDevicesRepository devicesRepository,
            INotificationsRepository notificationsRepository,
            ISoapsRepository soapsRepository,
            IPersonsRepository personsRepository,
            IOrganizationsRepository organizationsRepository,
            IPatientsRepository patientsRepository,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ISurveyProvidersService surveyProvidersService,
            IUnitOfWork unitOfWork,
            IOptions<ConnectionStrings> connectionStringsOptions,
            INotificationTypesRepository notificationTypesRepository,
            IAppUsersRepository appUsersRepository)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.pushNotificationsCenterService = pushNotificationsCenterService;
            this.devicesRepository = devicesRepository;
            this.notificationsRepository = notificationsRepository;
            this.soapsRepository = soapsRepository;
            this.personsRepository = personsRepository;
            this.organizationsRepository = organizationsRepository;
            this.patientsRepository = patientsRepository;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.surveyProvidersService = surveyProvidersService;
            this.unitOfWork = unitOfWork;
            this.notificationTypesRepository = notificationTypesRepository;
            this.appUsersRepository = appUsersRepository;
            twilioSettings = rootTeleconsultationSettings.TwilioSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            attachmentSettings = rootTeleconsultationSettings.AttachmentSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            var connectionStringsOptionsValue = connectionStringsOptions?.Value;
            connectionStrings = connectionStringsOptionsValue ?? throw new ArgumentNullException(nameof(connectionStringsOptions));
            // TwilioClient.Init sets process-wide static credentials for the Twilio library, so
            // each new handler instance re-initialises them with the configured API key and
            // secret.
            Twilio.TwilioClient.Init(twilioSettings.ApiKey, twilioSettings.ApiSecret);
        }

        /// <summary>
        /// Order matters: the notification is added and committed, then its NotificationData is
        /// replaced and committed again. Only after that is the push service given the id, so the
        /// service reads the final stored data.
        /// </summary>
        public async Task<ServiceResponse> Handle(CreateTeleconsultationNotificationCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
                return ServiceResponse.Error($"Teleconsultation {request.TeleconsultationId} not found");

            Device device;
            // An explicit DeviceId takes precedence. Without one, the device is looked up by its
            // regular and PushKit notification system identifiers together.
            if (!request.DeviceId.HasValue)
            {
                device =
                    await devicesRepository.GetByNotificationSystemsAsync(request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier);
            }
            else
            {
                device = await devicesRepository.GetByIdAsync(request.DeviceId.Value);
            }

            var notification = await CreateNotificationsAsync(teleconsultation, request.NotificationType, device);
            // This first commit persists the new notification before its data is rewritten below.
            await unitOfWork.CommitAsync();

            // The push service sends the stored data as the push (as CommunicationsService stores it):
            // the payload with its id and the notification type's title and body.
            var type = await notificationTypesRepository.GetByIdAsync(request.NotificationType);
            notification.NotificationData = JsonConvert.SerializeObject(notification.GetAppNotification(type.Subject, type.Body), new JsonSerializerSettings { ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() }, Formatting = Formatting.None, DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK", DateTimeZoneHandling = DateTimeZoneHandling.Local });
            // Saves the rewritten NotificationData so ProcessNotificationAsync, which receives
            // only the id, sees the app notification form rather than the raw payload.
            await unitOfWork.CommitAsync();

            await pushNotificationsCenterService.ProcessNotificationAsync(notification.Id);

            return ServiceResponse.Success();
        }
        
        /// <summary>
        /// Builds the type-specific payload and wraps it in a Notification tied to the
        /// teleconsultation and device. The entity is only added to the repository here; Handle
        /// performs the commit.
        /// </summary>
        private async Task<Notification> CreateNotificationsAsync(Teleconsultation teleconsultation, NotificationType notificationType, Device device)
        {
            // The device's PushKit identifier and id are embedded in the payload; the VideoCall
            // payload in particular carries both.
            var notificationData = await GetNotificationData(notificationType, teleconsultation, device.PushKitNotificationSystemIdentifier, device.Id);
            var notification = Notification.Create(teleconsultation.Id, notificationType, device, notificationData);
            notificationsRepository.Add(notification);
            return notification;
        }

        /// <summary>
        /// Returns the serialized payload for one notification type. The app user lookup, the
        /// notification type lookup and the optional stored procedure run before the switch, for
        /// every type. That includes types that reach the default branch and throw.
        /// </summary>
        private async Task<string> GetNotificationData(NotificationType notificationType, Teleconsultation teleconsultation, string pushKitNotificationSystemIdentifier, int deviceId)
        {
            var appUser = await appUsersRepository.GetByIdAsync(teleconsultation.AppUserId);
            var resolver = new DefaultContractResolver
            {
                NamingStrategy = new CamelCaseNamingStrategy()
            };

            // The notification type row supplies CustomFieldSp, the optional name of a stored
            // procedure that adds extra fields to the payload.
            var notificationDetail = await notificationTypesRepository.GetByIdAsync(notificationType);

            string customNotificationDataJson = null;
            // The procedure runs only when a name is set and passes the regex. Otherwise
            // customNotificationDataJson stays null and is passed as null to every payload
            // constructor.
            if (!string.IsNullOrEmpty(notificationDetail.CustomFieldSp) && StoredProcedureNameRegex.IsMatch(notificationDetail.CustomFieldSp))
            {
                // Opens a separate connection per call; `await using` disposes it asynchronously
                // when this block ends.
                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
                object result = null;
                try
                {
                    // The procedure receives the teleconsultation id as the Dapper parameter
                    // @teleconsultationId. Only the first returned row is used, and no row yields
                    // null.
                    result = await connection.QueryFirstOrDefaultAsync($"EXEC {notificationDetail.CustomFieldSp} @teleconsultationId",
                        new { teleconsultationId = teleconsultation.Id });
                    if (result != null)
                    {
                        // The dynamic row is serialized to a JSON string. That string is then
                        // handed to the payload constructor as a value, not merged into the
                        // payload object.
                        customNotificationDataJson = JsonConvert.SerializeObject(result, new JsonSerializerSettings
                        {
                            ContractResolver = resolver,
                            Formatting = Formatting.None,
                            DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                            DateTimeZoneHandling = DateTimeZoneHandling.Local
                        });
                    };
                }
                catch
                {
                }
            }

            string notificationData;

            switch (notificationType)
            {
                // Video call payload. The clinician's name, organization and person id come from
                // the SOAP record when one is linked. Without one they stay as empty strings and a
                // null attendee id.
                case NotificationType.VideoCall:
                    var userFullName = string.Empty;
                    var organizationName = string.Empty;
                    string jwt;
                    int? attendeeId = null;
                    if (teleconsultation.ClinicalTeleconsultation?.SoapId != null)
                    {
                        var soap = await soapsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.SoapId.Value);

                        if (soap != null)
                        {
                            var person = await personsRepository.GetByIdAsync(soap.PersonId);

                            if (person != null)
                            {
                                userFullName = person.Name;
                                var organization = await organizationsRepository.GetByIdAsync(person.OrganizationId);
                                // The organization is looked up only when the person was found.
                                organizationName = organization.Name;
                                attendeeId = person.Id;
                            }
                        }
                    }

                    // The Twilio access token's identity is the paying patient's Pk as a string,
                    // and its single VideoGrant carries no room restriction. The `!` only silences
                    // the nullable warning: a missing patient still throws here.
                    var sharedPatient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);
                    jwt = new Token(twilioSettings.AccountSid,
                            twilioSettings.ApiKey,
                            twilioSettings.ApiSecret,
                            sharedPatient!.Pk.ToString(),
                            grants: new HashSet<IGrant> { new VideoGrant() })
                        .ToJwt();

                    // Constructor arguments are positional, so their order must match
                    // NotificationVideoCall's parameters. The participant type is fixed to
                    // PATIENT.
                    notificationData = JsonConvert.SerializeObject(
                        new NotificationVideoCall(attendeeId,
                            userFullName,
                            organizationName,
                            teleconsultation.VideoCallRoomId,
                            true,
                            jwt,
                            teleconsultation.Id,
                            pushKitNotificationSystemIdentifier,
                            twilioSettings.MaxRingingTime,
                            attachmentSettings.MaxFileSizeKb,
                            attachmentSettings.MaxImageResolution,
                            attachmentSettings.FixImageOrientation,
                            appUser.Identifier,
                            ParticipantType.PATIENT,
                            customNotificationDataJson,
                            deviceId,
                            twilioSettings.ConnectionServiceEnabled,
                            teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                        new JsonSerializerSettings
                        {
                            ContractResolver = resolver,
                            Formatting = Formatting.None,
                            DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                            DateTimeZoneHandling = DateTimeZoneHandling.Local
                        });
                    break;

                // Cancellation payload. Specialty name and id come from the waiting room's first
                // specialty link, so a waiting room with no links makes First() throw
                // InvalidOperationException.
                case NotificationType.CancelTeleconsultation:
                    var canceledUser = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

                    var waitingRoomCanceled = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);

                    notificationData = JsonConvert.SerializeObject(
                        new NotificationCancelTeleconsultation(teleconsultation.Id,
                            teleconsultation.AppUserId,
                            teleconsultation.PaymentPatientId,
                            canceledUser.Name,
                            waitingRoomCanceled.TeleconsultationWaitingRoomSpecialtyLinks.First().SpecialtyName,
                            waitingRoomCanceled.TeleconsultationWaitingRoomSpecialtyLinks.First().SpecialtyId,
                            teleconsultation.WaitingRoomId,
                            appUser.Identifier,
                            waitingRoomCanceled.DurationSlot,
                            teleconsultation.TeleconsultationCreationMotives.Select(x => x.MotiveId).ToList(),
                            teleconsultation.Type,
                            teleconsultation.Date,
                            teleconsultation.TeleconsultationTravelCountries?.Select(x => x.Country.CodeISO3166)
                                .ToList(),
                            waitingRoomCanceled.Requirements,
                            appUser.Identifier,
                            customNotificationDataJson,
                            teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                        new JsonSerializerSettings
                        {
                            ContractResolver = resolver,
                            Formatting = Formatting.None,
                            DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                            DateTimeZoneHandling = DateTimeZoneHandling.Local
                        });
                    break;

                // Finish payload. The clinician label is built from the SOAP's person: an empty
                // string when that person is missing, ShortName when Title is empty, and otherwise
                // Title and Name joined by one space. For example, Title "Dr" and Name "N" give
                // "Dr N".
                case NotificationType.FinishTeleconsultation:
                    var completedUserFullName = string.Empty;
                    if (teleconsultation.ClinicalTeleconsultation?.SoapId != null)
                    {
                        var soap =
                            await soapsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation
                                .SoapId.Value);
                        if (soap != null)
                        {
                            var person = await personsRepository.GetByIdAsync(soap.PersonId);
                            completedUserFullName = person == null
                                ? string.Empty
                                    : string.IsNullOrEmpty(person.Title) ?
                                        person.ShortName
                                    :
                                        $"{person.Title} {person.Name}";
                        }
                    }

                    var completedUser = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

                    // Unlike the other cases, a missing paying patient is tolerated here and gives
                    // an empty name.
                    var completedUserName = completedUser?.Name ?? string.Empty;

                    var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);

                    // The survey link for this teleconsultation is sent as registrationUrl. A null
                    // or empty result becomes an empty string, so the payload never carries null
                    // for it.
                    var surveyUrlResult =
                        await surveyProvidersService.GetSurveyAsync(teleconsultation.Id);
                    var registrationUrl = string.Empty;
                    if (!string.IsNullOrEmpty(surveyUrlResult))
                        registrationUrl = surveyUrlResult;
                    notificationData = JsonConvert.SerializeObject(
                        new NotificationFinishTeleconsultation(teleconsultation.Id,
                            teleconsultation.Date,
                            completedUserFullName,
                            completedUserName,
                            waitingRoom.TeleconsultationWaitingRoomSpecialtyLinks.First().SpecialtyName,
                            registrationUrl,
                            appUser.Identifier,
                            customNotificationDataJson,
                            teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                        new JsonSerializerSettings
                        {
                            ContractResolver = resolver,
                            Formatting = Formatting.None,
                            DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                            DateTimeZoneHandling = DateTimeZoneHandling.Local
                        });
                    break;

                // Summary-changed payload. It needs no extra lookups beyond the app user and
                // custom data gathered above.
                case NotificationType.PatientSummaryChanged:
                    notificationData = JsonConvert.SerializeObject(
                        new NotificationPatientSummaryChanged(teleconsultation.Id,
                            appUser.Identifier,
                            customNotificationDataJson,
                            teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                        new JsonSerializerSettings
                        {
                            ContractResolver = resolver,
                            Formatting = Formatting.None,
                            DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                            DateTimeZoneHandling = DateTimeZoneHandling.Local
                        });
                    break;

                // Waiting room arrival payload. Unlike the cancel and check-in payloads, this
                // constructor takes the specialty id before the specialty name. Like them, it
                // needs at least one specialty link on the waiting room.
                case NotificationType.PatientInWaitingRoom:
                    var onWaitingRoomUser = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

                    var ids = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);
                    notificationData = JsonConvert.SerializeObject(
                        new NotificationPatientInWaitingRoom(teleconsultation.Id,
                            teleconsultation.AppUserId,
                            appUser.Identifier,
                            onWaitingRoomUser.Id,
                            onWaitingRoomUser.Name,
                            ids.TeleconsultationWaitingRoomSpecialtyLinks.First().SpecialtyId,
                            ids.TeleconsultationWaitingRoomSpecialtyLinks.First().SpecialtyName,
                            teleconsultation.WaitingRoomId,
                            ids.DurationSlot,
                            teleconsultation.Type,
                            teleconsultation.TeleconsultationCreationMotives.Select(x => x.MotiveId).ToList(),
                            teleconsultation.Date,
                            teleconsultation.TeleconsultationTravelCountries?.Select(x => x.Country.CodeISO3166)
                                .ToList(),
                            ids.Requirements,
                            appUser.Identifier,
                            customNotificationDataJson,
                            teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                        new JsonSerializerSettings
                        {
                            ContractResolver = resolver,
                            Formatting = Formatting.None,
                            DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                            DateTimeZoneHandling = DateTimeZoneHandling.Local
                        });
                    break;

                // Check-in payload. Besides the waiting room data, it includes the payment amount,
                // which requires TeleconsultationPayment to be loaded and non-null.
                case NotificationType.PatientCanCheckIn:
                    var patientCanCheckInUser = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

                    var idsWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);
                    notificationData = JsonConvert.SerializeObject(
                        new NotificationPatientCanCheckIn(teleconsultation.Id,
                            teleconsultation.AppUserId,
                            patientCanCheckInUser.Id,
                            patientCanCheckInUser.Name,
                            idsWaitingRoom.TeleconsultationWaitingRoomSpecialtyLinks.First().SpecialtyName,
                            idsWaitingRoom.TeleconsultationWaitingRoomSpecialtyLinks.First().SpecialtyId,
                            teleconsultation.WaitingRoomId,
                            appUser.Identifier,
                            idsWaitingRoom.DurationSlot,
                            teleconsultation.TeleconsultationCreationMotives.Select(x => x.MotiveId).ToList(),
                            teleconsultation.Date,
                            teleconsultation.TeleconsultationTravelCountries?.Select(x => x.Country.CodeISO3166)
                                .ToList(),
                            teleconsultation.TeleconsultationPayment.PaymentAmount,
                            idsWaitingRoom.Requirements,
                            appUser.Identifier,
                            customNotificationDataJson,
                            teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                        new JsonSerializerSettings
                        {
                            ContractResolver = resolver,
                            Formatting = Formatting.None,
                            DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                            DateTimeZoneHandling = DateTimeZoneHandling.Local
                        });
                    break;
                // Any other notification type is rejected here, after the stored procedure has
                // already run. The exception propagates out of Handle before anything is
                // committed.
                default:
                    throw new ArgumentOutOfRangeException(nameof(notificationType), notificationType, null);
            }

            return notificationData;
        }
    }
}
