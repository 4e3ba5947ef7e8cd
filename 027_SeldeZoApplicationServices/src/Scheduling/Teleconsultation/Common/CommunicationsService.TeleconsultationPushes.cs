/*
 * Builds push-notification records for teleconsultation events. Each method gets a custom field
 * from GetCustomFieldAsync and, for most events, resolves a specialty. For FOR_NOW
 * teleconsultations that specialty comes from a waiting-room query; otherwise it comes from the
 * encounter tied to the appointment. The method then serializes an event-specific payload and
 * creates one Notification per device that has a non-empty NotificationSystemIdentifier. Every
 * payload uses the same compact camelCase JSON settings with dates converted to UTC. The
 * notifications are passed to notificationsRepository.Add and returned; these methods contain no
 * save or send call of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Models.Enums;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public partial class CommunicationsService : ICommunicationsService
    {
        /// <summary>
        /// Payload for the patient-summary event carries only the teleconsultation id, the caller's
        /// app user identifier, the custom field and the optional appointment id, so no specialty,
        /// patient or waiting-room data is needed here.
        /// </summary>
        private async Task<List<Notification>> CreatePatientSummaryChangedNotificationsAsync(
            int genericId,
            NotificationType notificationTypeDb,
            IEnumerable<Device> devices,
            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            string appUserIdentifier)
        {
            // The custom field is looked up by the database notification type plus the
            // teleconsultation id as a string; each method below makes this same call first.
            var encodedCustomField = await GetCustomFieldAsync(notificationTypeDb, teleconsultation.Id.ToString());

            // Serialized once before the device loop, so every device's notification carries the
            // identical JSON string. DateTimeZoneHandling.Utc converts DateTime values to UTC
            // before the format is applied, so the K specifier writes Z. A missing
            // ClinicalTeleconsultation yields a null appointment id rather than an exception.
            var payload = JsonConvert.SerializeObject(new NotificationPatientSummaryChanged(
                teleconsultation.Id,
                appUserIdentifier,
                encodedCustomField,
                teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                new JsonSerializerSettings
                {
                    ContractResolver = new DefaultContractResolver
                    {
                        NamingStrategy = new CamelCaseNamingStrategy()
                    },
                    Formatting = Formatting.None,
                    DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                    DateTimeZoneHandling = DateTimeZoneHandling.Utc
                });

            // Devices with a null or empty identifier are dropped; if none remain, the method
            // returns an empty list and adds nothing to the repository.
            var devicesForSend = devices.Where(x => !string.IsNullOrEmpty(x.NotificationSystemIdentifier)).ToList();

            var notifications = new List<Notification>();
            foreach (var device in devicesForSend)
            {
                // Each device gets its own Notification sharing the same genericId and payload;
                // the type passed here is the Apps enum, distinct from the notificationTypeDb
                // parameter used for the custom field.
                var notification = Notification.Create(
                    genericId: genericId,
                    notificationType: SeldeZo.Domain.Apps.Models.Enums.NotificationType.PatientSummaryChanged,
                    device: device,
                    notificationData: payload);

                // Registered with the repository and also collected, so the caller receives the
                // same instances that were added.
                notificationsRepository.Add(notification);

                notifications.Add(notification);
            }

            return notifications;
        }

        /// <summary>
        /// Builds cancel-call notifications whose payload describes the patient, the specialty, the
        /// waiting room's slot duration and requirements, and the teleconsultation's motives, type,
        /// date and travel countries; patient and waitingRoom are dereferenced directly and must
        /// not be null.
        /// </summary>
        private async Task<List<Notification>> CreateCancelCallNotificationsAsync(
            int                                             genericId,
            NotificationType                                notificationTypeDb,
            IEnumerable<Device>                             devices,
            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            string                                          appUserIdentifier,
            TeleconsultationWaitingRoom                     waitingRoom,
            SeldeZo.Domain.Patients.Models.Patient   patient)
        {
            var customField = await GetCustomFieldAsync(notificationTypeDb, teleconsultation.Id.ToString());

            // Starting from an empty specialty guarantees specialty.Name and specialty.Id can be
            // read below even when neither lookup finds anything.
            Specialty specialty = Specialty.CreateEmpty();

            // FOR_NOW teleconsultations take their specialty from the waiting room's specialty
            // link; any other type takes it from the encounter of the linked appointment.
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                //Get Specialty from waitingRoom
                const string query = @"SELECT
    Id   = wrsl.PkSpecialty,
    Name = wrsl.CustomSpecialtyName
FROM
    M1TELECONSULTATION.ViewWaitingRoom                             wr
        INNER JOIN M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink wrsl ON wr.Pk = wrsl.PkWaitingRoom
WHERE
      wr.Pk = @waitingRoomId
  AND wrsl.M1SysDeleted = 0";

                // The query keeps only links whose M1SysDeleted is 0 and has no ORDER BY, so with
                // several links the first row returned is used. The connection is disposed by
                // await using when this block ends.
                await using var connection = new System.Data.SqlClient.SqlConnection(connectionStrings.GarvaTecConnectionString);

                // When the query returns no row, the null-coalescing keeps the empty specialty
                // created above.
                specialty = await connection.QueryFirstOrDefaultAsync<Specialty>(query, new
                {
                    waitingRoomId = teleconsultation.WaitingRoomId
                }) ?? specialty;
            }
            else
            {
                // Without a ClinicalTeleconsultation the appointment id falls back to 0 for the
                // lookup; FirstOrDefault yields null when no encounter is returned.
                var encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0)).FirstOrDefault();

                if (encounter?.Specialty != null)
                {
                    // Only an encounter with a non-null Specialty replaces the empty default.
                    specialty = Specialty.Create(encounter.Specialty);
                }
            }

            // appUserIdentifier is passed in two argument positions. Travel countries use a
            // null-conditional and become null when absent, while TeleconsultationCreationMotives
            // is enumerated without a guard and must be non-null.
            var payload = JsonConvert.SerializeObject(new NotificationCancelTeleconsultation(
                    teleconsultation.Id,
                    teleconsultation.AppUserId,
                    patient.Id,
                    patient.Name,
                    specialty.Name,
                    specialty.Id,
                    teleconsultation.WaitingRoomId,
                    appUserIdentifier,
                    waitingRoom.DurationSlot,
                    teleconsultation.TeleconsultationCreationMotives.Select(x => x.MotiveId).ToList(),
                    teleconsultation.Type,
                    teleconsultation.Date,
                    teleconsultation.TeleconsultationTravelCountries?.Select(x => x.Country.CodeISO3166).ToList(),
                    waitingRoom.Requirements,
                    appUserIdentifier,
                    customField,
                    teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                new JsonSerializerSettings
                {
                    ContractResolver = new DefaultContractResolver
                    {
                        NamingStrategy = new CamelCaseNamingStrategy()
                    },
                    Formatting = Formatting.None,
                    DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                    DateTimeZoneHandling = DateTimeZoneHandling.Utc
                });

            // Same device filter as the other methods: only devices with a notification system
            // identifier receive a notification.
            var devicesForSend = devices.Where(x => !string.IsNullOrEmpty(x.NotificationSystemIdentifier)).ToList();

            var notifications = new List<Notification>();
            foreach (var device in devicesForSend)
            {
                // Uses the CancelTeleconsultation type, not CancelledTeleconsultation, which is
                // the type used for the last method in this file.
                var notification = Notification.Create(
                    genericId: genericId,
                    notificationType: SeldeZo.Domain.Apps.Models.Enums.NotificationType.CancelTeleconsultation,
                    device: device,
                    notificationData: payload);

                notificationsRepository.Add(notification);

                notifications.Add(notification);
            }

            return notifications;
        }

        /// <summary>
        /// Builds check-in-available notifications with the same specialty resolution as the
        /// cancel-call method; the payload omits the teleconsultation type and adds the payment
        /// amount.
        /// </summary>
        private async Task<List<Notification>> CreatePatientCanCheckInNotificationsAsync(
            int                                             genericId,
            NotificationType                                notificationTypeDb,
            IEnumerable<Device>                             devices,
            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            string                                          appUserIdentifier,
            TeleconsultationWaitingRoom                     waitingRoom,
            SeldeZo.Domain.Patients.Models.Patient   patient)
        {
            var customField = await GetCustomFieldAsync(notificationTypeDb, teleconsultation.Id.ToString());

            Specialty specialty = Specialty.CreateEmpty();

            // The same FOR_NOW split applies: waiting-room specialty link first, otherwise the
            // appointment's encounter.
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                //Get Specialty from waitingRoom
                const string query = @"SELECT
    Id   = wrsl.PkSpecialty,
    Name = wrsl.CustomSpecialtyName
FROM
    M1TELECONSULTATION.ViewWaitingRoom                             wr
        INNER JOIN M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink wrsl ON wr.Pk = wrsl.PkWaitingRoom
WHERE
      wr.Pk = @waitingRoomId
  AND wrsl.M1SysDeleted = 0";

                await using var connection = new System.Data.SqlClient.SqlConnection(connectionStrings.GarvaTecConnectionString);

                // An empty result keeps the default empty specialty, so the payload then carries
                // its Name and Id.
                specialty = await connection.QueryFirstOrDefaultAsync<Specialty>(query, new
                {
                    waitingRoomId = teleconsultation.WaitingRoomId
                }) ?? specialty;
            }
            else
            {
                // An appointment id of 0 is used for the lookup when there is no clinical
                // teleconsultation.
                var encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0)).FirstOrDefault();

                if (encounter?.Specialty != null)
                {
                    specialty = Specialty.Create(encounter.Specialty);
                }
            }

            // TeleconsultationPayment is dereferenced without a null check, so a teleconsultation
            // without a payment record throws here before any notification is created.
            var payload = JsonConvert.SerializeObject(new NotificationPatientCanCheckIn(
                    teleconsultation.Id,
                    teleconsultation.AppUserId,
                    patient.Id,
                    patient.Name,
                    specialty.Name,
                    specialty.Id,
                    teleconsultation.WaitingRoomId,
                    appUserIdentifier,
                    waitingRoom.DurationSlot,
                    teleconsultation.TeleconsultationCreationMotives.Select(x => x.MotiveId).ToList(),
                    teleconsultation.Date,
                    teleconsultation.TeleconsultationTravelCountries?.Select(x => x.Country.CodeISO3166).ToList(),
                    teleconsultation.TeleconsultationPayment.PaymentAmount,
                    waitingRoom.Requirements,
                    appUserIdentifier,
                    customField,
                    teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                new JsonSerializerSettings
                {
                    ContractResolver = new DefaultContractResolver
                    {
                        NamingStrategy = new CamelCaseNamingStrategy()
                    },
                    Formatting = Formatting.None,
                    DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                    DateTimeZoneHandling = DateTimeZoneHandling.Utc
                });

            // Filtering happens after serialization, so the payload is built even when no device
            // qualifies.
            var devicesForSend = devices.Where(x => !string.IsNullOrEmpty(x.NotificationSystemIdentifier)).ToList();

            var notifications = new List<Notification>();
            foreach (var device in devicesForSend)
            {
                // The PatientCanCheckIn type tells receivers how to read this payload.
                var notification = Notification.Create(
                    genericId: genericId,
                    notificationType: SeldeZo.Domain.Apps.Models.Enums.NotificationType.PatientCanCheckIn,
                    device: device,
                    notificationData: payload);

                notificationsRepository.Add(notification);

                notifications.Add(notification);
            }

            return notifications;
        }

        /// <summary>
        /// Builds late check-in notifications; unlike the two methods above, the specialty always
        /// comes from the encounter, even for FOR_NOW teleconsultations.
        /// </summary>
        private async Task<List<Notification>> CreateLateCheckInNotificationsAsync(
            int                                             genericId,
            NotificationType                                notificationTypeDb,
            IEnumerable<Device>                             devices,
            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            string                                          appUserIdentifier,
            TeleconsultationWaitingRoom                     waitingRoom,
            SeldeZo.Domain.Patients.Models.Patient   patient)
        {
            var customField = await GetCustomFieldAsync(notificationTypeDb, teleconsultation.Id.ToString());

            Specialty specialty = Specialty.CreateEmpty();
            // With no clinical teleconsultation the lookup runs with appointment id 0; a null
            // encounter or null Specialty leaves the empty default.
            var       encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0)).FirstOrDefault();

            if (encounter?.Specialty != null)
            {
                specialty = Specialty.Create(encounter.Specialty);
            }

            // The payload matches the check-in-available shape, including the unguarded payment
            // amount, so the same non-null payment precondition applies.
            var payload = JsonConvert.SerializeObject(new NotificationLateCheckIn(
                    teleconsultation.Id,
                    teleconsultation.AppUserId,
                    patient.Id,
                    patient.Name,
                    specialty.Name,
                    specialty.Id,
                    teleconsultation.WaitingRoomId,
                    appUserIdentifier,
                    waitingRoom.DurationSlot,
                    teleconsultation.TeleconsultationCreationMotives.Select(x => x.MotiveId).ToList(),
                    teleconsultation.Date,
                    teleconsultation.TeleconsultationTravelCountries?.Select(x => x.Country.CodeISO3166).ToList(),
                    teleconsultation.TeleconsultationPayment.PaymentAmount,
                    waitingRoom.Requirements,
                    appUserIdentifier,
                    customField,
                    teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                new JsonSerializerSettings
                {
                    ContractResolver = new DefaultContractResolver
                    {
                        NamingStrategy = new CamelCaseNamingStrategy()
                    },
                    Formatting = Formatting.None,
                    DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                    DateTimeZoneHandling = DateTimeZoneHandling.Utc
                });

            // Only devices with a non-empty NotificationSystemIdentifier are kept.
            var devicesForSend = devices.Where(x => !string.IsNullOrEmpty(x.NotificationSystemIdentifier)).ToList();

            var notifications = new List<Notification>();
            foreach (var device in devicesForSend)
            {
                // Tagged as LateCheckIn; otherwise built exactly like the other notifications.
                var notification = Notification.Create(
                    genericId: genericId,
                    notificationType: SeldeZo.Domain.Apps.Models.Enums.NotificationType.LateCheckIn,
                    device: device,
                    notificationData: payload);

                notificationsRepository.Add(notification);

                notifications.Add(notification);
            }

            return notifications;
        }

        /// <summary>
        /// Builds missed check-in notifications; the payload carries only the teleconsultation id,
        /// custom field, professional identifier and optional appointment id.
        /// </summary>
        private async Task<List<Notification>> CreateMissCheckInNotificationsAsync(
            int                                             genericId,
            NotificationType                                notificationTypeDb,
            IEnumerable<Device>                             devices,
            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            string                                          appUserIdentifier,
            TeleconsultationWaitingRoom                     waitingRoom,
            SeldeZo.Domain.Patients.Models.Patient   patient)
        {
            //We get specialty and provider info.
            var customField = await GetCustomFieldAsync(notificationTypeDb, teleconsultation.Id.ToString());

            var specialty = Specialty.CreateEmpty();
            var encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0)).FirstOrDefault();

            if (encounter?.Specialty != null)
            {
                specialty = Specialty.Create(encounter.Specialty);
            }

            // The professional is loaded by the teleconsultation's AppUserId, and its Identifier
            // is read directly, so the lookup must return a user.
            var professional = await appUsersRepository.GetByIdAsync(teleconsultation.AppUserId);

            // The argument order here is id, custom field, identifier, appointment id, unlike the
            // patient-summary payload, where the identifier precedes the custom field.
            var payload = JsonConvert.SerializeObject(new NotificationMissCheckIn(teleconsultation.Id,
                    customField,
                    professional.Identifier,
                    teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                new JsonSerializerSettings
                {
                    ContractResolver = new DefaultContractResolver
                    {
                        NamingStrategy = new CamelCaseNamingStrategy()
                    },
                    Formatting = Formatting.None,
                    DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                    DateTimeZoneHandling = DateTimeZoneHandling.Utc
                });

            // Devices without a notification system identifier are skipped.
            var devicesForSend = devices.Where(x => !string.IsNullOrEmpty(x.NotificationSystemIdentifier)).ToList();

            var notifications = new List<Notification>();
            foreach (var device in devicesForSend)
            {
                // Tagged as MissCheckIn for receivers.
                var notification = Notification.Create(
                    genericId: genericId,
                    notificationType: SeldeZo.Domain.Apps.Models.Enums.NotificationType.MissCheckIn,
                    device: device,
                    notificationData: payload);

                notificationsRepository.Add(notification);

                notifications.Add(notification);
            }

            return notifications;
        }

        /// <summary>
        /// Builds cancelled-teleconsultation notifications with the same payload shape as the
        /// missed check-in method; it takes no patient or waiting room because neither appears in
        /// the payload.
        /// </summary>
        private async Task<List<Notification>> CreateCancelledTeleconsultationNotificationsAsync(
            int                                             genericId,
            NotificationType                                notificationTypeDb,
            IEnumerable<Device>                             devices,
            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            //We get specialty and provider info.
            var customField = await GetCustomFieldAsync(notificationTypeDb, teleconsultation.Id.ToString());

            var specialty = Specialty.CreateEmpty();
            var encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0)).FirstOrDefault();

            if (encounter?.Specialty != null)
            {
                specialty = Specialty.Create(encounter.Specialty);
            }

            // As above, a missing professional would fail at professional.Identifier during
            // serialization.
            var professional = await appUsersRepository.GetByIdAsync(teleconsultation.AppUserId);

            // The appointment id stays null when the teleconsultation has no clinical part.
            var payload = JsonConvert.SerializeObject(new NotificationCancelledTeleconsultation(teleconsultation.Id,
                    customField,
                    professional.Identifier,
                    teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                new JsonSerializerSettings
                {
                    ContractResolver = new DefaultContractResolver
                    {
                        NamingStrategy = new CamelCaseNamingStrategy()
                    },
                    Formatting = Formatting.None,
                    DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                    DateTimeZoneHandling = DateTimeZoneHandling.Utc
                });

            // If no device has an identifier, the empty list below is returned.
            var devicesForSend = devices.Where(x => !string.IsNullOrEmpty(x.NotificationSystemIdentifier)).ToList();

            var notifications = new List<Notification>();
            foreach (var device in devicesForSend)
            {
                // Each qualifying device receives a CancelledTeleconsultation notification with
                // the shared payload.
                var notification = Notification.Create(
                    genericId: genericId,
                    notificationType: SeldeZo.Domain.Apps.Models.Enums.NotificationType.CancelledTeleconsultation,
                    device: device,
                    notificationData: payload);

                notificationsRepository.Add(notification);

                notifications.Add(notification);
            }

            // The returned list holds the same instances passed to notificationsRepository.Add, in
            // device order.
            return notifications;
        }
    }
}
