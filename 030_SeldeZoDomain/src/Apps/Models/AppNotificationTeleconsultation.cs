/*
 * Turns a stored notification's JSON payload text into a typed object, and turns that object back
 * into a JSON object for sending. CreateNotification switches on the category and deserializes
 * notificationData into the one payload property that matches it. It also fills the delivery
 * fields inherited from AppNotificationItem. GetJObject later switches on the same
 * NotificationType and serializes that same property with camelCase names and local-time,
 * millisecond date strings. The two switches must stay in step: a category handled by one but not
 * the other gives a null payload or a null result. Notification.GetAppNotification is the caller
 * shown here.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace SeldeZo.Domain.Apps.Models
{
    /// <summary>
    /// Holds twelve payload properties, one for each handled NotificationType, and
    /// CreateNotification fills at most one of them while the rest stay null. DeviceToken, Title,
    /// Body and NotificationType are not declared here, so they come from the base
    /// AppNotificationItem.
    /// </summary>
    public class AppNotificationTeleconsultation : AppNotificationItem
    {
        /// <summary>
        /// Private so that instances come only from CreateNotification, which keeps the filled
        /// payload property in line with NotificationType.
        /// </summary>
        private AppNotificationTeleconsultation()
        { }

        /// <summary>
        /// deviceToken is passed through as the push target, notificationId is the stored
        /// Notification's Id, and category chooses both the payload type and the value kept as
        /// NotificationType. notificationData must be JSON shaped for that category's payload type.
        /// If category matches no case below, nothing is deserialized and every payload property is
        /// null. Malformed JSON makes Json.NET throw, and nothing here catches the exception.
        /// </summary>
        public static AppNotificationTeleconsultation CreateNotification(string deviceToken, int notificationId,
            string title, string body, Enums.NotificationType category, string notificationData)
        {
            // All twelve locals start null so that the single object initializer at the end can
            // assign every payload property, whichever case ran.
            NotificationVideoCall notificationVideocall = null;
            NotificationPatientSummaryChanged notificationPatientSummaryChanged = null;
            NotificationPatientInWaitingRoom notificationPatientInWaitingRoom = null;
            NotificationFinishTeleconsultation notificationFinishTeleconsultation = null;
            NotificationCancelTeleconsultation notificationCancelTeleconsultation = null;
            NotificationPatientCanCheckIn notificationPatientCanCheckIn = null;
            NotificationSchedulingAppointmentAlert notificationSchedulingAppointmentAlert = null;
            NotificationSchedulingAppointment notificationSchedulingAppointment = null;
            NotificationMissCheckIn notificationMissCheckIn = null;
            NotificationCancelledTeleconsultation notificationCancelledTeleconsultation = null;
            NotificationUnscheduleTeleconsultation notificationUnscheduleTeleconsultation = null;
            NotificationLateCheckIn notificationLateCheckIn = null;
            // Every case uses the same settings: camelCase property names and
            // ConstructorHandling.AllowNonPublicDefaultConstructor. The latter lets Json.NET
            // create a payload through a private parameterless constructor, such as the one on
            // NotificationCancelledTeleconsultation, and then fill its properties. There is no
            // default case.
            switch (category)
            {
            case Enums.NotificationType.VideoCall:
                // Example: for category VideoCall only notificationVideocall becomes non-null. The
                // returned object then has NotificationType VideoCall and NotificationVideoCall
                // set, so GetJObject later takes its VideoCall case and serializes that property.
                notificationVideocall = JsonConvert.DeserializeObject<NotificationVideoCall>(notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                        
                    });
                break;
            // CancelTeleconsultation and CancelledTeleconsultation are separate categories with
            // separate payload types and properties; sending one's JSON under the other's category
            // fills the wrong property and leaves the expected one null.
            case Enums.NotificationType.CancelTeleconsultation:
                notificationCancelTeleconsultation = JsonConvert.DeserializeObject<NotificationCancelTeleconsultation>
                (
                    notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;

            case Enums.NotificationType.FinishTeleconsultation:
                notificationFinishTeleconsultation = JsonConvert.DeserializeObject<NotificationFinishTeleconsultation>
                (
                    notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;

            case Enums.NotificationType.PatientSummaryChanged:
                notificationPatientSummaryChanged = JsonConvert.DeserializeObject<NotificationPatientSummaryChanged>
                (   notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;

            case Enums.NotificationType.PatientInWaitingRoom:
                notificationPatientInWaitingRoom = JsonConvert.DeserializeObject<NotificationPatientInWaitingRoom>
                (
                    notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;
            case Enums.NotificationType.PatientCanCheckIn:
                notificationPatientCanCheckIn = JsonConvert.DeserializeObject<NotificationPatientCanCheckIn>
                (
                    notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;
            // SchedulingAppointmentAlert and SchedulingAppointment likewise map to two distinct
            // payload types and properties.
            case Enums.NotificationType.SchedulingAppointmentAlert:
                notificationSchedulingAppointmentAlert = JsonConvert.DeserializeObject<NotificationSchedulingAppointmentAlert>
                (
                    notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;
            case Enums.NotificationType.SchedulingAppointment:
                notificationSchedulingAppointment = JsonConvert.DeserializeObject<NotificationSchedulingAppointment>
                (
                    notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;
            // MissCheckIn and the LateCheckIn case further down are also distinct categories with
            // their own payload types.
            case Enums.NotificationType.MissCheckIn:
                notificationMissCheckIn = JsonConvert.DeserializeObject<NotificationMissCheckIn>
                (
                    notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;
            case Enums.NotificationType.CancelledTeleconsultation:
                notificationCancelledTeleconsultation = JsonConvert.DeserializeObject<NotificationCancelledTeleconsultation>
                (
                    notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;
            // Each case writes only its own local and then breaks, so no case overwrites the
            // result of another.
            case Enums.NotificationType.UnscheduleTeleconsultation:
                notificationUnscheduleTeleconsultation = JsonConvert.DeserializeObject<NotificationUnscheduleTeleconsultation>
                (
                    notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;
            case Enums.NotificationType.LateCheckIn:
                notificationLateCheckIn = JsonConvert.DeserializeObject<NotificationLateCheckIn>
                (
                    notificationData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
                    });
                break;
            }
            // Every payload property is assigned, which puts the one deserialized payload on the
            // object and nulls everywhere else. category is stored as NotificationType so that
            // GetJObject picks the same payload later.
            return new AppNotificationTeleconsultation
            {
                DeviceToken = deviceToken,
                NotificationId = notificationId,
                NotificationType = category,
                Title = title,
                Body = body,
                NotificationVideoCall = notificationVideocall,
                NotificationPatientSummaryChanged = notificationPatientSummaryChanged,
                NotificationPatientInWaitingRoom = notificationPatientInWaitingRoom,
                NotificationFinishTeleconsultation = notificationFinishTeleconsultation,
                NotificationCancelTeleconsultation = notificationCancelTeleconsultation,
                NotificationPatientCanCheckIn = notificationPatientCanCheckIn,
                NotificationSchedulingAppointmentAlert = notificationSchedulingAppointmentAlert,
                NotificationSchedulingAppointment = notificationSchedulingAppointment,
                NotificationMissCheckIn = notificationMissCheckIn,
                NotificationCancelledTeleconsultation = notificationCancelledTeleconsultation,
                NotificationUnscheduleTeleconsultation = notificationUnscheduleTeleconsultation,
                NotificationLateCheckIn = notificationLateCheckIn,

        };
        }

        /// <summary>
        /// Filled from the stored Notification's Id when Notification.GetAppNotification builds
        /// this object.
        /// </summary>
        public int NotificationId { get; set; }
        /// <summary>
        /// Set only when NotificationType is VideoCall. The same one-to-one pairing holds for each
        /// payload property below and for the matching case in GetJObject.
        /// </summary>
        public NotificationVideoCall NotificationVideoCall { get; set; }
        public NotificationPatientSummaryChanged NotificationPatientSummaryChanged { get; set; }
        public NotificationPatientInWaitingRoom NotificationPatientInWaitingRoom { get; set; }
        public NotificationFinishTeleconsultation NotificationFinishTeleconsultation { get; set; }
        public NotificationCancelTeleconsultation NotificationCancelTeleconsultation { get; set; }
        public NotificationPatientCanCheckIn NotificationPatientCanCheckIn { get; set; }
        public NotificationSchedulingAppointmentAlert NotificationSchedulingAppointmentAlert { get; set; }
        public NotificationSchedulingAppointment NotificationSchedulingAppointment { get; set; }
        public NotificationMissCheckIn NotificationMissCheckIn { get; set; }
        public NotificationCancelledTeleconsultation NotificationCancelledTeleconsultation { get; set; }
        public NotificationUnscheduleTeleconsultation NotificationUnscheduleTeleconsultation { get; set; }
        public NotificationLateCheckIn NotificationLateCheckIn { get; set; }

        /// <summary>
        /// Serializes the payload chosen by NotificationType into a JSON string and parses it into
        /// a JObject for the caller. Serialization uses camelCase names and no indentation.
        /// DateTimeZoneHandling.Local converts DateTime values to local time first. The format
        /// yyyy-MM-dd'T'HH:mm:ss.fffK then writes milliseconds, plus the UTC offset through K.
        /// </summary>
        public JObject GetJObject()
        {
            // Only the payload property paired with NotificationType is read; any other property
            // that happens to be set is ignored.
            switch (NotificationType)
            {
                case Enums.NotificationType.VideoCall:
                    // These settings differ from CreateNotification's: they add the date format
                    // and time-zone handling and drop ConstructorHandling, which matters only when
                    // reading.
                    var jsonNotificationVideocall = JsonConvert.SerializeObject(NotificationVideoCall, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    // The serialized text is parsed into a JObject for the caller; the string
                    // itself is not returned.
                    return JObject.Parse(jsonNotificationVideocall);
                case Enums.NotificationType.CancelTeleconsultation:
                    var jsonNotificationCancelTeleconsultation = JsonConvert.SerializeObject(NotificationCancelTeleconsultation, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationCancelTeleconsultation);
                case Enums.NotificationType.FinishTeleconsultation:
                    var jsonNotificationFinishTeleconsultation = JsonConvert.SerializeObject(NotificationFinishTeleconsultation, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationFinishTeleconsultation);
                case Enums.NotificationType.PatientSummaryChanged:
                    var jsonNotificationPatientSummaryChanged = JsonConvert.SerializeObject(NotificationPatientSummaryChanged, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationPatientSummaryChanged);
                case Enums.NotificationType.PatientInWaitingRoom:
                    var jsonNotificationPatientInWaitingRoom = JsonConvert.SerializeObject(NotificationPatientInWaitingRoom, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationPatientInWaitingRoom);
                case Enums.NotificationType.PatientCanCheckIn:
                    var jsonNotificationPatientCanCheckIn = JsonConvert.SerializeObject(NotificationPatientCanCheckIn, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationPatientCanCheckIn);
                case Enums.NotificationType.SchedulingAppointmentAlert:
                    var jsonNotificationSchedulingAppointmentAlert = JsonConvert.SerializeObject(NotificationSchedulingAppointmentAlert, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationSchedulingAppointmentAlert);
                case Enums.NotificationType.SchedulingAppointment:
                    var jsonNotificationSchedulingAppointment = JsonConvert.SerializeObject(NotificationSchedulingAppointment, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationSchedulingAppointment);
                case Enums.NotificationType.MissCheckIn:
                    var jsonNotificationMissCheckIn = JsonConvert.SerializeObject(NotificationMissCheckIn, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationMissCheckIn);
                case Enums.NotificationType.CancelledTeleconsultation:
                    var jsonNotificationCancelledTeleconsultation = JsonConvert.SerializeObject(NotificationCancelledTeleconsultation, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationCancelledTeleconsultation);
                case Enums.NotificationType.UnscheduleTeleconsultation:
                    var jsonNotificationUnscheduleTeleconsultation = JsonConvert.SerializeObject(NotificationUnscheduleTeleconsultation, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationUnscheduleTeleconsultation);
                case Enums.NotificationType.LateCheckIn:
                    var jsonNotificationLateCheckIn = JsonConvert.SerializeObject(NotificationLateCheckIn, new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local
                    });
                    return JObject.Parse(jsonNotificationLateCheckIn);
            }

            // Reached for any NotificationType value not listed above, so callers get null rather
            // than an empty object.
            return null;
        }
    }
}
