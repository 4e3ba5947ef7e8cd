/*
 * Builds a sample push notification for a device, so that one notification type can be previewed
 * on that device. Handle loads the device by id, then GetNotificationData reads the type's stored
 * subject and body and fills a type-specific payload with fixed values: zero ids, empty strings
 * and the current time. Before that, if the type names a stored procedure that passes an
 * identifier pattern, the procedure's first row is fetched with Dapper and serialized to
 * camel-case JSON. Any exception while building yields null, which Handle turns into an error
 * response. The nested Specialty is a small read-only view model built through two factories.
 */
using API.Services.Responses;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Prescription.Medication.Models;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Models.Enums;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Application.Services.Helpers;
using MediatR;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;

namespace SeldeZo.Application.Services.Apps.Query.GetAppNotification
{
    /// <summary>
    /// MediatR dispatches GetAppNotificationQuery here. The connection-string options go to
    /// QueryBase, and the raw SQL step reads its connection string from there.
    /// </summary>
    public class GetAppNotificationQueryHandler : QueryBase,
        IRequestHandler<GetAppNotificationQuery, ServiceResponse<AppNotification>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly INotificationTypesRepository notificationTypesRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly ISoapsRepository soapsRepository;
        private readonly IPersonsRepository personsRepository;
        private readonly IOrganizationsRepository organizationsRepository;
        private readonly IEncountersRepository encountersRepository;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ISurveyProvidersService surveyProvidersService;
        private readonly IHostingEnvironment env;
        private readonly ILogger<GetAppNotificationQueryHandler> logger;
        /// <summary>
        /// Both settings sections come from one injected root settings object and must be non-null
        /// once construction finishes.
        /// </summary>
        private readonly TwilioSettings twilioSettings;
        private readonly AttachmentSettings attachmentSettings;

        public GetAppNotificationQueryHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IDevicesRepository devicesRepository,
            INotificationTypesRepository notificationTypesRepository,
            IPatientsRepository patientsRepository,
            ISoapsRepository soapsRepository,
            IPersonsRepository personsRepository,
            IOrganizationsRepository organizationsRepository,
            IEncountersRepository encountersRepository,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ISurveyProvidersService surveyProvidersService,
            IHostingEnvironment env,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            IOptions<ConnectionStrings> connectionStringsOptions,
            ILogger<GetAppNotificationQueryHandler> logger
        ) : base(connectionStringsOptions)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.devicesRepository = devicesRepository;
            this.notificationTypesRepository = notificationTypesRepository;
            this.patientsRepository = patientsRepository;
            this.soapsRepository = soapsRepository;
            this.personsRepository = personsRepository;
            this.organizationsRepository = organizationsRepository;
            this.encountersRepository = encountersRepository;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.surveyProvidersService = surveyProvidersService;
            this.env = env;
            this.logger = logger;
            // The throw expressions make construction fail as soon as either section is missing.
            // The exception names the root settings parameter, not the missing section.
            this.twilioSettings = rootTeleconsultationSettings.TwilioSettings
                ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            this.attachmentSettings = rootTeleconsultationSettings.AttachmentSettings
                ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
        }

        /// <summary>
        /// There are two error outcomes. An unknown device id gives device_not_found. A null result
        /// from GetNotificationData gives notification_error. Otherwise the built notification is
        /// wrapped as a success.
        /// </summary>
        public async Task<ServiceResponse<AppNotification>> Handle(
            GetAppNotificationQuery request,
            CancellationToken cancellationToken
        )
        {
            // A null device means the id matched nothing. For example, DeviceId 42 gives an error
            // whose detail is device_not_found with the text "42".
            var device = await this.devicesRepository.GetByIdAsync(request.DeviceId);
            if (device is null)
            {
                return ServiceResponse<AppNotification>.Error(
                    "Invalid data",
                    new ServiceErrorDetail("device_not_found", request.DeviceId.ToString())
                );
            }

            // Null here covers both thrown exceptions and notification types the switch has no
            // case for, so the caller cannot tell these apart.
            var notificationData = await this.GetNotificationData(request.NotificationType, device);
            if (notificationData is null)
            {
                return ServiceResponse<AppNotification>.Error(
                    "Error building notification",
                    new ServiceErrorDetail("notification_error")
                );
            }

            return ServiceResponse<AppNotification>.Success(notificationData);
        }

        /// <summary>
        /// Every payload uses the same common fields. The device token is the device's PushKit
        /// identifier, the notification id is 0, the title and body are the stored subject and
        /// body, and the category is the requested type itself.
        /// </summary>
        private async Task<AppNotification> GetNotificationData(NotificationType notificationType, Device device)
        {
            try
            {
                // If this lookup finds no row for the type, reading its Subject or the other
                // lookup's CustomFieldSp throws. The outer catch absorbs that, and the method
                // returns null.
                var notificationTypeObject = await this.notificationTypesRepository.GetByIdAsync(notificationType);
                // Camel-case naming applies to the stored-procedure row's JSON. For example, a
                // column named PatientName is written as patientName.
                var contractResolver = new DefaultContractResolver()
                {
                    NamingStrategy = new CamelCaseNamingStrategy()
                };

                // This lookup supplies CustomFieldSp, which names an optional stored procedure.
                // The title and body further down come from the earlier lookup.
                var response = await this.notificationTypesRepository.GetByIdAsync(notificationType);

                // The pattern admits only letters, digits, underscores, dots and square brackets.
                // So dbo.[GetFields] passes, while a value containing spaces, quotes or semicolons
                // skips the procedure step. This check matters because the name is concatenated
                // into the command text.
                if (!string.IsNullOrEmpty(response.CustomFieldSp)
                    && Regex.IsMatch(response.CustomFieldSp, @"^[A-Za-z0-9_\.\[\]]+$"))
                {
                    // await using disposes the connection when this block exits. Dapper opens a
                    // closed connection itself for the query.
                    await using var connection = new SqlConnection(GarvaTecConnectionString);
                    // Failures in the procedure call or in serialization are absorbed here, so
                    // they never stop the notification from being built.
                    try
                    {
                        // QueryFirstOrDefaultAsync gives the first row as a dynamic object, or
                        // null when the procedure returns no rows, in which case serialization is
                        // skipped.
                        dynamic fields = await connection.QueryFirstOrDefaultAsync("EXEC " + response.CustomFieldSp + " @teleconsultationId");
                        if (fields != null)
                        {
                            // The settings format dates with milliseconds and an offset, after
                            // converting them to local time. Because serialization still runs, a
                            // row that cannot be serialized throws into the inner catch.
                            _ = JsonConvert.SerializeObject(fields, new JsonSerializerSettings
                            {
                                ContractResolver = contractResolver,
                                Formatting = Newtonsoft.Json.Formatting.None,
                                DateFormatString = @"yyyy-MM-dd'T'HH:mm:ss.fffK",
                                DateTimeZoneHandling = DateTimeZoneHandling.Local
                            });
                        }
                    }
                    catch
                    {
                        // ignorar erros
                    }

                }

                // Each handled type maps to its own AppNotification factory. Types without a case
                // fall through to default, so the method returns null.
                switch (notificationType)
                {
                    // The accept, send-message and cancel request types carry only a RequestId,
                    // which is 0 in each of these cases.
                    case NotificationType.AcceptPatientRequest:
                        return AppNotification.CreateNotificationAcceptPatientRequest(
                            deviceToken: device.PushKitNotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeObject.Subject,
                            body: notificationTypeObject.Body,
                            category: notificationType,
                            notificationAcceptPatientRequest: new NotificationAcceptPatientRequest
                            {
                                RequestId = 0
                            }
                        );
                    // ReportDate takes the server's local current time. The pairing code and
                    // patient name are empty, and the report id is 0.
                    case NotificationType.CreatePatientReport:
                        return AppNotification.CreateNotificationCreatePatientReport(
                            deviceToken: device.PushKitNotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeObject.Subject,
                            body: notificationTypeObject.Body,
                            category: notificationType,
                            notificationCreatePatientReport: new NotificationCreatePatientReport
                            {
                                PairingCode = string.Empty,
                                PatientName = string.Empty,
                                ReportDate = DateTime.Now,
                                ReportId = 0
                            }
                        );

                    // The nested request uses the current time for the completion deadline, start
                    // time and patient birthdate alike. It is marked as assigned.
                    case NotificationType.NewPatientRequest:
                        return AppNotification.CreateNotificationNewPatientRequest(
                            deviceToken: device.PushKitNotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeObject.Subject,
                            body: notificationTypeObject.Body,
                            category: notificationType,
                            notificationNewPatientRequest: new NotificationNewPatientRequest
                            {
                                PatientRequest = new NewPatientRequest
                                {
                                    BedDescription = "bed",
                                    RequestId = 0,
                                    RequestDescription = "request",
                                    MaximumRequestCompletionTime = DateTime.Now,
                                    RequestAssigned = true,
                                    RequestStartTime = DateTime.Now,
                                    PatientInfo = new NotificationNewPatientRequestPatientInfo
                                    {
                                        Birthdate = DateTime.Now,
                                        Id = 0,
                                        Name = "patient"
                                    }
                                }
                            }
                        );
                    case NotificationType.SendPatientRequestMessage:
                        return AppNotification.CreateNotificationSendPatientRequestMessage(
                            deviceToken: device.PushKitNotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeObject.Subject,
                            body: notificationTypeObject.Body,
                            category: notificationType,
                            notificationSendPatientRequestMessage: new NotificationSendPatientRequestMessage
                            {
                                RequestId = 0
                            }
                        );
                    case NotificationType.CancelPatientRequest:
                        return AppNotification.CreateNotificationCancelPatientRequest(
                            deviceToken: device.PushKitNotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeObject.Subject,
                            body: notificationTypeObject.Body,
                            category: notificationType,
                            notificationCancelPatientRequest: new NotificationCancelPatientRequest
                            {
                                RequestId = 0
                            }
                        );
                    // The medication id list holds one element, 0, and the patient identifier is
                    // empty.
                    case NotificationType.AddPatientMedication:

                        return AppNotification.CreateNotificationAddPatientMedication(
                            deviceToken: device.PushKitNotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeObject.Subject,
                            body: notificationTypeObject.Body,
                            category: notificationType,
                            notificationAddPatientMedication: new NotificationAddPatientMedication
                            {
                                PatientMedicationIds = new List<long>{
                                    0
                                },
                                PatientIdentifier = string.Empty
                            }
                        );
                    // A PatientMedication with empty texts is sent; its other fields keep their defaults.
                    case NotificationType.TakePatientMedicationAlert:

                        return AppNotification.CreateNotificationTakePatientMedicationAlert(
                            deviceToken: device.PushKitNotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeObject.Subject,
                            body: notificationTypeObject.Body,
                            category: notificationType,
                            notificationTakePatientMedicationAlert: new NotificationTakePatientMedicationAlert
                            {
                                PatientIdentifier = string.Empty,
                                PatientMedication = new PatientMedication
                                {
                                    Name = string.Empty, Posology = string.Empty, PrescribingDoctor = string.Empty,
                                    PrescribingOrganization = string.Empty, PrescriptionNumber = string.Empty
                                }
                            }
                        );

                    // Breaking out of the switch leads to the final return null, the same result
                    // as a caught exception.
                    default: break;
                }
            }
            catch
            {
                // ignorar erros
            }
            // Handle maps this null to the notification_error response.
            return null;
        }

        /// <summary>
        /// The private constructor means instances come only from CreateEmpty or Create, and the
        /// private setters keep them unchanged afterwards.
        /// </summary>
        public class Specialty
        {
            public int Id { get; private set; }
            public string Name { get; private set; }

            private Specialty()
            {
            }

            /// <summary>
            /// Id 0 together with a fixed display name represents the case where no specialty
            /// applies.
            /// </summary>
            public static Specialty CreateEmpty()
            {
                return new Specialty
                {
                    Id = 0,
                    Name = "Sem especialidade"
                };
            }

            /// <summary>
            /// Copies Id and Name from the domain Specialty. A null argument throws
            /// NullReferenceException when its members are read.
            /// </summary>
            public static Specialty Create(Domain.Scheduling.Models.Specialty specialty)
            {
                return new Specialty
                {
                    Id = specialty.Id,
                    Name = specialty.Name
                };
            }
        }
    }
}
