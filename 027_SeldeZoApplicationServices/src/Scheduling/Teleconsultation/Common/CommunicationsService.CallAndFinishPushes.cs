/*
 * Builds and queues the push notifications for a teleconsultation: an incoming-call notification
 * for each device that has a PushKit identifier, and a teleconsultation-finished notification for
 * each device that has a notification system identifier. Both methods resolve a custom field for
 * the notification type, look up the person behind the clinical SOAP record, and serialize a
 * camel-cased JSON payload with the same date settings. They then create one Notification per
 * device, add it to the notifications repository and return those same objects in a list.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Threading.Tasks;

    using API.Services.Responses;

    using Dapper;

    using Domain.Apps.Models;
    using Domain.Patients.Models;
    using Domain.Scheduling.Models;
    using Domain.Scheduling.Teleconsultation.Models;
    using Domain.Scheduling.Teleconsultation.Models.Enums;

    using global::SeldeZo.CrossCutting;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    using Twilio;

    /// <summary>
    /// The communications service.
    /// </summary>
    public partial class CommunicationsService : ICommunicationsService
    {
        /// <summary>
        /// The call payload is different for each device because it carries that device's PushKit
        /// identifier and id, so serialization happens inside the loop rather than once.
        /// </summary>
        public async Task<List<Notification>> GetNotificationsAsync(
            IEnumerable<Device> devices,
            string token,
            string appUserIdentifier,
            int genericId,
            Teleconsultation teleconsultation,
            ParticipantType participantType,
            Patient patient,
            NotificationType notificationTypeDb)
        {
            var customField = await this.GetCustomFieldAsync(notificationTypeDb, teleconsultation.Id.ToString());

            // Only devices with a non-empty PushKit identifier are called. If none qualify, the
            // result is an empty list, but the custom field lookup and the patient lookups below
            // still run.
            var devicesToNotify = devices.Where(x => !string.IsNullOrEmpty(x.PushKitNotificationSystemIdentifier)).ToList();

            var result = new List<Notification>();

            // These defaults let the payload be built when there is no clinical teleconsultation,
            // no SOAP id, or no SOAP or person record. In those cases the payload carries empty
            // names and a null patient id.
            var patientName = string.Empty;
            var patientOrganizationName = string.Empty;
            int? patientId = default(int?);
            if (teleconsultation.ClinicalTeleconsultation != null && teleconsultation.ClinicalTeleconsultation.SoapId.HasValue)
            {
                var soap = await this.soapsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.SoapId.Value);
                if (soap != null)
                {
#pragma warning disable SA1101 // Prefix local calls with this
                    var person = await this.personsRepository.GetByIdAsync(soap.PersonId);
#pragma warning restore SA1101 // Prefix local calls with this
                    if (person != null)
                    {
                        // Title and short name are joined with one space, so "Dr" and "Smith" give
                        // "Dr Smith". An empty title yields just the short name.
                        patientName = string.IsNullOrEmpty(person.Title) ? person.ShortName : string.Concat(person.Title, ' ', person.ShortName);
                        var organization = await this.organizationsRepository.GetByIdAsync(person.OrganizationId);
                        patientOrganizationName = organization.Name;
                        patientId = person.Id;
                    }
                }
            }

            foreach (var device in devicesToNotify)
            {
                // isVideoCall is true only for the VIDEO channel. The ringing time and
                // connection-service flag come from the Twilio settings, and the attachment limits
                // come from the attachment settings.
                var jsonData = JsonConvert.SerializeObject(
                    new NotificationVideoCall(
                        patientId,
                        patientName,
                        patientOrganizationName,
                        teleconsultation.VideoCallRoomId,
                        isVideoCall: teleconsultation.Channel == CommunicationChannel.VIDEO,
                        token,
                        teleconsultationId: teleconsultation.Id,
                        notificationSystemIdentifier: device.PushKitNotificationSystemIdentifier,
                        maxRingingTime: this.twilioSettings.MaxRingingTime,
                        attachmentMaxFileSizeKb: this.attachmentSettings.MaxFileSizeKb,
                        attachmentMaxImageResolution: this.attachmentSettings.MaxImageResolution,
                        attachmentFixImageOrientation: this.attachmentSettings.FixImageOrientation,
                        patientIdentifier: appUserIdentifier,
                        participantType: participantType,
                        customField: customField,
                        deviceId: device.Id,
                        connectionServiceEnabled: this.twilioSettings.ConnectionServiceEnabled,
                        teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                    new JsonSerializerSettings
                    {
                        ContractResolver = new DefaultContractResolver
                        {
                            NamingStrategy = new CamelCaseNamingStrategy(),
                        },
                        Formatting = Formatting.None,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                        DateTimeZoneHandling = DateTimeZoneHandling.Local,
                    });

                // Every call notification gets the VideoCall type, whatever the channel, with the
                // device-specific JSON as its data.
                var notification = Notification.Create(genericId, Domain.Apps.Models.Enums.NotificationType.VideoCall, device, jsonData);
                this.notificationsRepository.Add(notification);
                result.Add(notification);
            }

            return result;
        }

        /// <summary>
        /// The finish payload does not depend on the device, so it is serialized once and the same
        /// string is attached to every notification.
        /// </summary>
        public async Task<List<Notification>> GetFinishTeleconsultationNotificationsAsync(
            IEnumerable<Device> devices,
            string appUserIdentifier,
            string surveyUrl,
            int genericId,
            Teleconsultation teleconsultation,
            Patient patient,
            NotificationType notificationTypeDb)
        {
            var customField = await this.GetCustomFieldAsync(notificationTypeDb, teleconsultation.Id.ToString());

            var doctorName = string.Empty;
            // The patient name comes from the passed patient and is empty when that patient is
            // null.
            var patientName = patient?.Name ?? string.Empty;

            // This property pattern matches a non-null clinical teleconsultation whose SoapId has
            // a value. The SOAP person supplies the doctor name here, in the same
            // title-plus-short-name form used for the call notification.
            if (teleconsultation.ClinicalTeleconsultation is {SoapId: { } })
            {
                var soap = await this.soapsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.SoapId.Value);
                if (soap != null)
                {
                    var person = await this.personsRepository.GetByIdAsync(soap.PersonId);
                    doctorName = string.IsNullOrEmpty(person.Title) ? person.ShortName : string.Concat(person.Title, ' ', person.ShortName);
                }
            }

            // The specialty starts empty, so the payload carries the empty specialty's name
            // whenever neither lookup finds one.
            var specialty = Specialty.CreateEmpty();

            // FOR_NOW teleconsultations take their specialty from the waiting room's specialty
            // links. Every other type takes it from the encounter of the linked appointment.
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                // The columns are aliased to Id and Name so that Dapper can map each row onto
                // Specialty. Deleted links are excluded, and with no ORDER BY, the row picked from
                // several links depends on database order.
                const string sql = @"SELECT
    Id   = wrsl.PkSpecialty,
    Name = wrsl.CustomSpecialtyName
FROM
    M1TELECONSULTATION.ViewWaitingRoom                             wr
        INNER JOIN M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink wrsl ON wr.Pk = wrsl.PkWaitingRoom
WHERE
      wr.Pk = @waitingRoomId
  AND wrsl.M1SysDeleted = 0";
                // A new connection is created for this query and disposed asynchronously when the
                // block ends.
                await using (var connection = new SqlConnection(
                                 this.connectionStrings.GarvaTecConnectionString))
                {
                    // When there is no matching row the query returns null, and the empty
                    // specialty is kept.
                    specialty = await connection.QueryFirstOrDefaultAsync<Specialty>(
                                    sql,
                                    new
                                    {
                                        waitingRoomId = teleconsultation.WaitingRoomId,
                                    })
                                ?? specialty;
                }
            }
            else
            {
                // Without an appointment id, 0 is passed to the encounter lookup.
                var encounter = await this.encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0);
                // Only the first encounter's specialty is used, and only when it is not null.
                if (encounter.FirstOrDefault()?.Specialty != null)
                {
                    specialty = Specialty.Create(encounter.First().Specialty);
                }
            }

            var jsonData = JsonConvert.SerializeObject(
                new NotificationFinishTeleconsultation(
                    teleconsultation.Id,
                    teleconsultation.Date,
                    doctorName,
                    patientName,
                    specialty.Name,
                    surveyUrl,
                    appUserIdentifier,
                    customField,
                    teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                new JsonSerializerSettings
                {
                    ContractResolver = new DefaultContractResolver
                    {
                        NamingStrategy = new CamelCaseNamingStrategy(),
                    },
                    Formatting = Formatting.None,
                    DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                    DateTimeZoneHandling = DateTimeZoneHandling.Local,
                });

            // Unlike call notifications, finish notifications are sent to devices with a non-empty
            // NotificationSystemIdentifier, not a PushKit identifier.
            var devicesToNotify = devices.Where(x => !string.IsNullOrEmpty(x.NotificationSystemIdentifier)).ToList();

            var result = new List<Notification>();
            foreach (var device in devicesToNotify)
            {
                // Each notification has the FinishTeleconsultation type and shares the single
                // serialized payload.
                var notification = Notification.Create(genericId, Domain.Apps.Models.Enums.NotificationType.FinishTeleconsultation, device, jsonData);
                this.notificationsRepository.Add(notification);
                result.Add(notification);
            }

            return result;
        }
    }
}
