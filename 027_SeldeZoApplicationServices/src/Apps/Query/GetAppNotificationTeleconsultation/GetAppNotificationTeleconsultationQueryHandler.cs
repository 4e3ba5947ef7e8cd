/*
 * Answers a MediatR query by building the push notification payload that a patient app receives
 * for one teleconsultation event. Handle loads the teleconsultation and the device and rejects the
 * request when either is missing, then loads the paying patient and passes everything to
 * GetNotificationData. That method loads the app user and the notification type's subject and
 * body, and may run a per-type stored procedure whose first row becomes a JSON custom field. It
 * then switches on the notification type to gather doctor, specialty, waiting room and survey data
 * into a type-specific payload, serialized as camelCase JSON. Any exception there is logged and
 * yields null, as does an unhandled notification type, and Handle turns null into an error
 * response.
 */
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using Twilio.Jwt.AccessToken;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;

namespace SeldeZo.Application.Services.Apps.Query.GetAppNotificationTeleconsultation
{
    /// <summary>
    /// Keeps only dependencies and settings captured at construction, so no request state carries
    /// over between calls; the connectionStrings read below come from QueryBase, built from the
    /// injected connection string options.
    /// </summary>
    public class GetAppNotificationTeleconsultationQueryHandler : QueryBase, IRequestHandler<GetAppNotificationTeleconsultationQuery, ServiceResponse<AppNotificationTeleconsultation>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IDevicesRepository         devicesRepository;
        private readonly INotificationTypesRepository notificationTypesRepository;
        private readonly IPatientsRepository         patientsRepository;
        private readonly ISoapsRepository         soapsRepository;
        private readonly IPersonsRepository         personsRepository;
        private readonly IOrganizationsRepository   organizationsRepository;
        private readonly IEncountersRepository         encountersRepository;
        private readonly ITeleconsultationWaitingRoomsRepository  teleconsultationWaitingRoomsRepository;
        private readonly ISurveyProvidersService  surveyProvidersService;
        private readonly IHostingEnvironment         env;
        private readonly IAppUsersRepository        appUsersRepository;
        /// <summary>
        /// Supplies the Twilio account, API key, secret and ringing and connection-service values
        /// used only by the video call payload.
        /// </summary>
        private readonly TwilioSettings                         twilioSettings;
        /// <summary>
        /// Supplies the attachment limits copied into the video call payload.
        /// </summary>
        private readonly AttachmentSettings                     attachmentSettings;
        private readonly ILogger<GetAppNotificationTeleconsultationQueryHandler> logger;

        /// <summary>
        /// Two settings sections are unpacked from rootTeleconsultationSettings here rather than
        /// stored as a whole.
        /// </summary>
        public GetAppNotificationTeleconsultationQueryHandler(
            ITeleconsultationsRepository teleconsultationsRepository
            , IDevicesRepository devicesRepository
            , INotificationTypesRepository notificationTypesRepository
            , IPatientsRepository patientsRepository
            , ISoapsRepository soapsRepository
            ,     IPersonsRepository personsRepository
            , IOrganizationsRepository organizationsRepository
            ,     IEncountersRepository encountersRepository
            ,     ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository
            ,     ISurveyProvidersService surveyProvidersService
            ,     IHostingEnvironment  env
            , IRootTeleconsultationSettings rootTeleconsultationSettings
            , IOptions<ConnectionStrings> connectionStringsOptions
            , IAppUsersRepository appUsersRepository
            , ILogger<GetAppNotificationTeleconsultationQueryHandler> logger
        ) : base(connectionStringsOptions)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.devicesRepository           = devicesRepository;
            this.notificationTypesRepository = notificationTypesRepository;
            this.patientsRepository          = patientsRepository;
            this.soapsRepository          = soapsRepository;
            this.personsRepository         = personsRepository;
            this.organizationsRepository  = organizationsRepository;
            this.encountersRepository               = encountersRepository;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.surveyProvidersService              = surveyProvidersService;
            this.env                         = env;
            this.appUsersRepository          = appUsersRepository;
            this.logger                      = logger;
            // Both settings sections are required at construction time, so a missing
            // TwilioSettings or AttachmentSettings fails immediately with an ArgumentNullException
            // that names the root settings object, not the missing section.
            this.twilioSettings              = rootTeleconsultationSettings.TwilioSettings     ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            this.attachmentSettings          = rootTeleconsultationSettings.AttachmentSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
        }

        /// <summary>
        /// Checks run in order, teleconsultation first and then device, and each failure returns an
        /// "Invalid data" error whose detail carries the requested id as a string. The patient
        /// found by PaymentPatientId is not checked, so a null patient flows on and the builders
        /// fall back to empty names or a token with no identity.
        /// </summary>
        public async Task<ServiceResponse<AppNotificationTeleconsultation>> Handle(GetAppNotificationTeleconsultationQuery request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository
                .GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
                return ServiceResponse<AppNotificationTeleconsultation>.Error("Invalid data",   new ServiceErrorDetail("teleconsultation_not_found", request.TeleconsultationId.ToString()));

            var device = await devicesRepository
                .GetByIdAsync(request.DeviceId);

            if (device == null)
                return ServiceResponse<AppNotificationTeleconsultation>.Error("Invalid data",   new ServiceErrorDetail("device_not_found", request.DeviceId.ToString()));

            // The patient comes from the teleconsultation's PaymentPatientId, not from the
            // request.
            var patient = await patientsRepository
                .GetByIdAsync(teleconsultation.PaymentPatientId);

            var notification = await GetNotificationData(request.NotificationType, teleconsultation, patient, device);

            // A null here covers two cases: an exception while building, or a notification type
            // that has no case in the switch.
            if (notification == null)
                return ServiceResponse<AppNotificationTeleconsultation>.Error("Error building notification",  new ServiceErrorDetail("notification_error"));

            return ServiceResponse<AppNotificationTeleconsultation>.Success(notification);
        }

        /// <summary>
        /// Returns a finished notification for the handled types and null otherwise; exceptions
        /// never escape, because the whole body is wrapped in one try.
        /// </summary>
        private async Task<AppNotificationTeleconsultation> GetNotificationData(
            NotificationType notificationType, 
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, 
            Patient? patient,
            Device device)
        {
            try
            {

                // appUser and notificationTypeData are dereferenced in the branches below
                // (Identifier, Subject, Body) without null checks, so a missing record raises
                // inside the try and ends as a logged null result.
                var appUser          = await appUsersRepository.GetByIdAsync(teleconsultation.AppUserId);
                var notificationTypeData = await notificationTypesRepository.GetByIdAsync(notificationType);

                // Shared by every payload: property names become camelCase, so TeleconsultationId
                // is written as teleconsultationId, and output has no indentation. DateTimes are
                // converted to UTC and written with milliseconds and a zone designator.
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    ContractResolver     = new DefaultContractResolver {NamingStrategy = new CamelCaseNamingStrategy()},
                    Formatting           = Formatting.None,
                    DateFormatString     = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                    DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                };

                // Loads the notification type record again; only its CustomFieldSp is read from
                // this copy.
                var clinicalIndication = await notificationTypesRepository.GetByIdAsync(notificationType);
                string? customFieldQuery = null;

                // The procedure name is pasted into the SQL text, so it is run only when it
                // consists entirely of word characters, dots and square brackets. For example,
                // dbo.GetField or [dbo].[GetField] pass, while a name containing a space,
                // semicolon or quote is skipped and the custom field stays null.
                if (!string.IsNullOrEmpty(clinicalIndication.CustomFieldSp) && Regex.IsMatch(clinicalIndication.CustomFieldSp, @"^[\w\.\[\]]+$"))
                {

                    // The connection is disposed when this if block ends, because of await using.
                    await using var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString);

                    // Any failure while executing or serializing leaves customFieldQuery null and
                    // does not stop the notification from being built.
                    try
                    {
                        // The procedure receives the teleconsultation's Id as @teleconsultationId.
                        // Only the first row is read, as a dynamic object, and an empty result
                        // gives null.
                        object? resultCall = await connection.QueryFirstOrDefaultAsync($"EXEC {clinicalIndication.CustomFieldSp} @teleconsultationId", new { teleconsultationId = teleconsultation.Id });
                        if (resultCall != null)
                        {
                            // The row's columns become camelCase JSON properties using the same
                            // settings as the payload. The result is stored as a string, so it is
                            // embedded in the payload as a JSON string value, not as a nested
                            // object.
                            customFieldQuery = JsonConvert.SerializeObject(resultCall, new JsonSerializerSettings
                            {
                                ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() },
                                Formatting = Formatting.None,
                                DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                            }).ToString();
                        }
                    }
                    catch (Exception ex) { }
                }

                // Every handled case returns from inside the switch; the default case breaks out
                // and ends in the null return below.
                switch (notificationType)
                {
                    // A video call resolves the doctor through the clinical teleconsultation's
                    // SOAP record and then its person record.
                    case NotificationType.VideoCall:
                        // These defaults go into the payload unchanged when there is no SOAP id,
                        // no SOAP record or no person: null doctor id and empty names.
                        var person = (Person?)null;
                        var specifySpecialty = "";
                        var organization = "";
                        // Despite its name, this variable is later set to the SOAP person's Id and
                        // is sent as doctorId.
                        var waitingRoomId = (int?)null;
                        
                       
                        // The null-conditional means a teleconsultation without a
                        // ClinicalTeleconsultation skips the doctor lookup, the same as one
                        // without a SoapId.
                        if (teleconsultation.ClinicalTeleconsultation?.SoapId != null)
                        {
                            var soap = await soapsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.SoapId.Value);
                            if (soap != null)
                            {
                                person = await personsRepository.GetByIdAsync(soap.PersonId);
                            }

                            if (person != null)
                            {
                                // The display name is ShortName alone when Title is null or empty,
                                // otherwise Title, a space, then ShortName; for example Title "Dr"
                                // and ShortName "A. B." give "Dr A. B.".
                                specifySpecialty = string.IsNullOrEmpty(person.Title) ? person.ShortName : person.Title + " " + person.ShortName;

                                // The organization record is read without a null check; its Name
                                // is sent as organizationName.
                                var organizationResult = await organizationsRepository.GetByIdAsync(person.OrganizationId);

                                organization = organizationResult.Name;
                                waitingRoomId = person.Id;
                            }
                        }

                       

                        // The Twilio access token uses the patient's Pk as identity, or none when
                        // no patient was found, and carries only a video grant. It is signed with
                        // the API key and secret from settings and serialized to a JWT string.
                        var tokenString = new Token(
                            accountSid: twilioSettings.AccountSid,
                            signingKeySid: twilioSettings.ApiKey,
                            secret: twilioSettings.ApiSecret,
                            identity: patient?.Pk.ToString(),
                            grants: new HashSet<IGrant> { new Twilio.Jwt.AccessToken.VideoGrant() }).ToJwt();


                        // Only the video call is addressed to the device's PushKit identifier, and
                        // that identifier is repeated in the payload as
                        // notificationSystemIdentifier. isVideoCall is true only when the channel
                        // is VIDEO; other channels still get a call notification with the same
                        // room and token.
                        return AppNotificationTeleconsultation.CreateNotification(
                            deviceToken: device.PushKitNotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeData.Subject,
                            body: notificationTypeData.Body,
                            category: notificationType,
                            notificationData: JsonConvert.SerializeObject(new NotificationVideoCall(
                                    doctorId: waitingRoomId,
                                    doctorName: specifySpecialty,
                                    organizationName: organization,
                                    videoCallRoomId: teleconsultation.VideoCallRoomId,
                                    isVideoCall: teleconsultation.Channel == CommunicationChannel.VIDEO,
                                    token: tokenString,
                                    teleconsultationId: teleconsultation.Id,
                                    notificationSystemIdentifier: device.PushKitNotificationSystemIdentifier,
                                    maxRingingTime: twilioSettings.MaxRingingTime,
                                    attachmentMaxFileSizeKb: attachmentSettings.MaxFileSizeKb,
                                    attachmentMaxImageResolution: attachmentSettings.MaxImageResolution,
                                    attachmentFixImageOrientation: attachmentSettings.FixImageOrientation,
                                    patientIdentifier: appUser.Identifier,
                                    participantType: ParticipantType.PATIENT,
                                    customField: customFieldQuery,
                                    deviceId: device.Id,
                                    connectionServiceEnabled: twilioSettings.ConnectionServiceEnabled,
                                    appointmentId: teleconsultation.ClinicalTeleconsultation?.AppointmentId
                                    ),
                                jsonSerializerSettings)
                        );


                    // A patient summary change needs no further lookups and sends the smallest
                    // payload: ids, patient identifier and custom field.
                    case NotificationType.PatientSummaryChanged:

                        // This and every later case address the device's regular
                        // NotificationSystemIdentifier rather than the PushKit one.
                        return AppNotificationTeleconsultation.CreateNotification(
                            deviceToken: device.NotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeData.Subject,
                            body: notificationTypeData.Body,
                            category: notificationType,
                            notificationData: JsonConvert.SerializeObject(new NotificationPatientSummaryChanged(
                                    teleconsultationId: teleconsultation.Id,
                                    patientIdentifier: appUser.Identifier,
                                    customField: customFieldQuery,
                                    appointmentId: teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                                jsonSerializerSettings));


                    // The finish notification combines the doctor's display name, the patient's
                    // name, a specialty name and a survey link.
                    case NotificationType.FinishTeleconsultation:
                        string personFinishName = string.Empty;
                        // Despite its name, this holds the patient's name and is sent as
                        // patientName, empty when no patient was found.
                        string orgFinishName = patient?.Name ?? string.Empty;
                        
                        if (teleconsultation.ClinicalTeleconsultation?.SoapId != null)
                        {
                            // When the SOAP record exists, the doctor's display name is built with
                            // the same Title and ShortName rule as in the video call; the person
                            // record is not null-checked here.
                            var soap = await soapsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.SoapId.Value);
                            if (soap != null)
                            {
                                var personResult = await personsRepository.GetByIdAsync(soap.PersonId);
                                personFinishName = string.IsNullOrEmpty(personResult.Title) ? personResult.ShortName : personResult.Title + " " + personResult.ShortName;
                            }
                        }

                        // Starts from the placeholder specialty, so specialtyName always has a
                        // value even when both lookups find nothing.
                        var specialtyFinish = Specialty.CreateEmpty();
                        
                        // Scheduled teleconsultations take their specialty from the waiting room's
                        // undeleted specialty links; every other type takes it from the first
                        // encounter of the appointment.
                        if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                        {
                            // Columns are aliased to Id and Name so that rows map onto the nested
                            // Specialty type.
                            var queryGetSpecialty = @"SELECT
    Id   = wrsl.PkSpecialty,
    Name = wrsl.CustomSpecialtyName
FROM
    M1TELECONSULTATION.ViewWaitingRoom                             wr
        INNER JOIN M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink wrsl ON wr.Pk = wrsl.PkWaitingRoom
WHERE
      wr.Pk = @waitingRoomId
  AND wrsl.M1SysDeleted = 0";
                            await using var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString);
                            // When no undeleted link exists, the empty placeholder specialty is
                            // kept. If several links exist, the first row returned is used.
                            specialtyFinish = await connection.QueryFirstOrDefaultAsync<Specialty>(queryGetSpecialty, new { waitingRoomId = teleconsultation.WaitingRoomId }) ?? specialtyFinish;
                        }
                        else
                        {
                            // Without a ClinicalTeleconsultation the appointment id falls back to
                            // 0. Only the first encounter returned is considered.
                            var encountersResult = await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0);
                            Encounter? encounter = encountersResult.FirstOrDefault();

                            // The placeholder specialty with Id 0 is kept when there is no encounter
                            // or it has no specialty.
                            if(encounter?.Specialty != null)
                                specialtyFinish = Specialty.Create(encounter.Specialty);
                        }

                        // surveyUrl is sent as an empty string unless the survey service returns a
                        // non-empty value.
                        string? surveyMessage = String.Empty;
                        var surveyResult = await surveyProvidersService.GetSurveyAsync(teleconsultation.Id);
                        if (!string.IsNullOrEmpty(surveyResult))
                            surveyMessage = surveyResult;
                        
                        
                        return AppNotificationTeleconsultation.CreateNotification(
                            deviceToken: device.NotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeData.Subject,
                            body: notificationTypeData.Body,
                            category: notificationType,
                            notificationData: JsonConvert.SerializeObject(new NotificationFinishTeleconsultation(
                                    teleconsultationId: teleconsultation.Id,
                                    teleconsultationDate: teleconsultation.Date,
                                    doctorName: personFinishName,
                                    patientName: orgFinishName,
                                    specialtyName: specialtyFinish.Name,
                                    surveyUrl: surveyMessage,
                                    patientIdentifier: appUser.Identifier,
                                    customField: customFieldQuery,
                                    appointmentId: teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                                jsonSerializerSettings)
                        );

                    // The waiting room record supplies DurationSlot and Requirements; it is read
                    // without a null check.
                    case NotificationType.PatientInWaitingRoom:
                        var waitingRoomCheckIn = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);

                        // This is the same waiting room specialty query as in the finish case,
                        // used only for scheduled teleconsultations.
                        var queryGetSpecialtyCheckIn = @"SELECT
    Id   = wrsl.PkSpecialty,
    Name = wrsl.CustomSpecialtyName
FROM
    M1TELECONSULTATION.ViewWaitingRoom                             wr
        INNER JOIN M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink wrsl ON wr.Pk = wrsl.PkWaitingRoom
WHERE
      wr.Pk = @waitingRoomId
  AND wrsl.M1SysDeleted = 0";

                        // Specialty selection follows the same rule as the finish case: waiting
                        // room links for SCHEDULED, the first encounter otherwise, and the
                        // placeholder when neither gives a result.
                        Specialty? specialtyCheckIn = Specialty.CreateEmpty();
                        
                        if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                        {

                            await using var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString);
                            specialtyCheckIn = await connection.QueryFirstOrDefaultAsync<Specialty>(queryGetSpecialtyCheckIn, new { waitingRoomId = teleconsultation.WaitingRoomId }) ?? specialtyCheckIn;
                        }
                        else
                        {
                            var encounters = await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0);
                            Encounter? encounter = encounters.FirstOrDefault();

                            if(encounter?.Specialty != null)
                                specialtyCheckIn = Specialty.Create(encounter.Specialty);
                            
                        }

                        // cardNumber and patientIdentifier both carry appUser.Identifier.
                        // creationMotivesIds maps each creation motive to its MotiveId, and
                        // countries maps travel countries to their ISO 3166 codes; countries is
                        // null when the travel country collection is null.
                        return AppNotificationTeleconsultation.CreateNotification(
                            deviceToken: device.NotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeData.Subject,
                            body: notificationTypeData.Body,
                            category: notificationType,
                            notificationData: JsonConvert.SerializeObject(new NotificationPatientInWaitingRoom(
                                    teleconsultationId: teleconsultation.Id,
                                    appUserId: teleconsultation.AppUserId,
                                    cardNumber: appUser.Identifier,
                                    patientId: teleconsultation.PaymentPatientId,
                                    patientName: patient?.Name ?? string.Empty,
                                    specialtyId: specialtyCheckIn.Id,
                                    specialtyName: specialtyCheckIn.Name,
                                    waitingRoomId: teleconsultation.WaitingRoomId,
                                    slotDuration: waitingRoomCheckIn.DurationSlot,
                                    creationMotivesIds: teleconsultation.TeleconsultationCreationMotives.Select(x => x.MotiveId).ToList(),
                                    type: teleconsultation.Type,
                                    teleconsultationDate: teleconsultation.Date,
                                    countries: teleconsultation.TeleconsultationTravelCountries?.Select(x => x.Country.CodeISO3166).ToList(),
                                    requirements: waitingRoomCheckIn.Requirements,
                                    patientIdentifier: appUser.Identifier,
                                    customField: customFieldQuery,
                                    appointmentId: teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                                jsonSerializerSettings));


                    // Both check-in types share one lookup path and one payload class; only the
                    // category passed to CreateNotification tells them apart.
                    case NotificationType.PatientCanCheckIn:
                    case NotificationType.LateCheckIn:
                        // The waiting room lookup and the specialty selection below repeat those
                        // of the waiting room case.
                        var waitingRoomCheckInPreFilling1 = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);

                        var queryGetSpecialtyCheckInPreFilling1 = @"SELECT
    Id   = wrsl.PkSpecialty,
    Name = wrsl.CustomSpecialtyName
FROM
    M1TELECONSULTATION.ViewWaitingRoom                             wr
        INNER JOIN M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink wrsl ON wr.Pk = wrsl.PkWaitingRoom
WHERE
      wr.Pk = @waitingRoomId
  AND wrsl.M1SysDeleted = 0";

                        // Stays as the placeholder unless a waiting room link or an encounter
                        // specialty is found.
                        var specialtyCheckInPreFilling1 = Specialty.CreateEmpty();
                        if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                        {

                            await using var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString);
                            specialtyCheckInPreFilling1 = await connection.QueryFirstOrDefaultAsync<Specialty>(queryGetSpecialtyCheckInPreFilling1, new { waitingRoomId = teleconsultation.WaitingRoomId }) ?? specialtyCheckInPreFilling1;
                        }
                        else
                        {
                            var encounters = await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0);
                            Encounter? encounter = encounters.FirstOrDefault();

                            if(encounter?.Specialty != null)
                                specialtyCheckInPreFilling1 = Specialty.Create(encounter.Specialty);
                            
                        }

                        // Unlike the waiting room payload, this one adds the payment amount as
                        // teleconsultationValue and sends no type field; TeleconsultationPayment
                        // is dereferenced without a null check.
                        return AppNotificationTeleconsultation.CreateNotification(
                            deviceToken: device.NotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeData.Subject,
                            body: notificationTypeData.Body,
                            category: notificationType,
                            notificationData: JsonConvert.SerializeObject(new NotificationPatientCanCheckIn(
                                        teleconsultationId: teleconsultation.Id,
                                        appUserId: teleconsultation.AppUserId,
                                        patientId: teleconsultation.PaymentPatientId,
                                        patientName: patient?.Name ?? string.Empty,
                                        specialtyId: specialtyCheckInPreFilling1.Id,
                                        specialtyName: specialtyCheckInPreFilling1.Name,
                                        waitingRoomId: teleconsultation.WaitingRoomId,
                                        cardNumber: appUser.Identifier,
                                        slotDuration: waitingRoomCheckInPreFilling1.DurationSlot,
                                        creationMotivesIds: teleconsultation.TeleconsultationCreationMotives.Select(x => x.MotiveId).ToList(),
                                        teleconsultationDate: teleconsultation.Date,
                                        countries: teleconsultation.TeleconsultationTravelCountries?.Select(x => x.Country.CodeISO3166).ToList(),
                                        teleconsultationValue: teleconsultation.TeleconsultationPayment.PaymentAmount,
                                        requirements: waitingRoomCheckInPreFilling1.Requirements,
                                        patientIdentifier: appUser.Identifier,
                                        customField: customFieldQuery,
                                        appointmentId: teleconsultation.ClinicalTeleconsultation?.AppointmentId
                                        ),
                                jsonSerializerSettings)
                        );
                    // A cancellation gathers the same waiting room, specialty and patient data as
                    // the waiting room case.
                    case NotificationType.CancelTeleconsultation:
                        var waitingRoomCancel = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);

                        var queryGetSpecialtyCheckInCancel = @"SELECT
    Id   = wrsl.PkSpecialty,
    Name = wrsl.CustomSpecialtyName
FROM
    M1TELECONSULTATION.ViewWaitingRoom                             wr
        INNER JOIN M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink wrsl ON wr.Pk = wrsl.PkWaitingRoom
WHERE
      wr.Pk = @waitingRoomId
  AND wrsl.M1SysDeleted = 0";

                        // Specialty selection follows the same SCHEDULED or encounter rule as the
                        // cases above.
                        var specialtyCheckInCancel = Specialty.CreateEmpty();
                        if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                        {

                            await using var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString);
                            specialtyCheckInCancel = await connection.QueryFirstOrDefaultAsync<Specialty>(queryGetSpecialtyCheckInCancel, new { waitingRoomId = teleconsultation.WaitingRoomId }) ?? specialtyCheckInCancel;
                        }
                        else
                        {
                            var encounters = await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0);
                            Encounter? encounter = encounters.FirstOrDefault();

                            if(encounter?.Specialty != null)
                                specialtyCheckInCancel = Specialty.Create(encounter.Specialty);
                            
                        }


                        // The field set matches the waiting room payload, including type and the
                        // travel country codes, and the same device identifier is used.
                        return AppNotificationTeleconsultation.CreateNotification(
                            deviceToken: device.NotificationSystemIdentifier,
                            notificationId: 0,
                            title: notificationTypeData.Subject,
                            body: notificationTypeData.Body,
                            category: notificationType,
                            notificationData: JsonConvert.SerializeObject(new NotificationCancelTeleconsultation(
                                        teleconsultationId: teleconsultation.Id, 
                                        appUserId: teleconsultation.AppUserId, 
                                        patientId: teleconsultation.PaymentPatientId, 
                                        patientName: patient?.Name ?? string.Empty, 
                                        specialtyName: specialtyCheckInCancel.Name, 
                                        specialtyId: specialtyCheckInCancel.Id, 
                                        waitingRoomId: teleconsultation.WaitingRoomId, 
                                        cardNumber: appUser.Identifier, 
                                        slotDuration: waitingRoomCancel.DurationSlot, 
                                        creationMotivesIds: teleconsultation.TeleconsultationCreationMotives.Select(x => x.MotiveId).ToList(), 
                                        type: teleconsultation.Type, 
                                        teleconsultationDate: teleconsultation.Date, 
                                        countries: teleconsultation.TeleconsultationTravelCountries?.Select(x => x.Country.CodeISO3166).ToList(), 
                                        requirements: waitingRoomCancel.Requirements, 
                                        patientIdentifier: appUser.Identifier, 
                                        customField: customFieldQuery,
                                        appointmentId: teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                                jsonSerializerSettings));
                    
                    
                    
                    // Notification types with no case here produce no payload, and the caller
                    // reports a notification_error.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Logs the notification type and teleconsultation id with the exception; the
                // caller sees only the generic notification error.
                logger.LogError(e, "Error building notification {NotificationType} for teleconsultation {TeleconsultationId}", notificationType, teleconsultation.Id);
            }
            // Reached after a caught exception or the default case; every successful path returns
            // earlier.
            return null;
        }

        /// <summary>
        /// A minimal specialty used only by this handler, filled either from the waiting room
        /// queries through Dapper, with the Id and Name aliases, or from a domain specialty.
        /// </summary>
        public class Specialty
        {
            public int Id { get;private set; }
            public string Name { get;private set; }

            /// <summary>
            /// Outside the queries, instances come only from the two factories below.
            /// </summary>
            private Specialty(){}

            /// <summary>
            /// The placeholder carries Id 0 and a fixed name, so payloads still get a specialtyId
            /// of 0 and a readable specialtyName when no specialty is found.
            /// </summary>
            public static Specialty CreateEmpty() => new Specialty { Id = 0, Name = "Sem especialidade" };
            
            /// <summary>
            /// Copies only the Id and Name of the domain specialty.
            /// </summary>
            public static Specialty Create(Domain.Scheduling.Models.Specialty specialty) => new Specialty { Id = specialty.Id, Name = specialty.Name };
        }
    }
}
