/*
 * Creates and sends push notifications for teleconsultation events in one part of the
 * communications service. CreateUnscheduleTeleconsultationNotificationsAsync reads an optional
 * custom field from a stored procedure and loads the app user. It then serializes a camel-case
 * JSON payload and adds one Notification to the repository for each device that has a notification
 * system identifier. SendNotification builds a subject and body from rule or type templates and
 * writes them into each notification's data. It commits the unit of work and only then passes the
 * list to the push notifications center.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public partial class CommunicationsService : ICommunicationsService
    {
        /// <summary>
        /// Snapshot of a specialty with private setters, so instances come only from the two
        /// factory methods below.
        /// </summary>
        public class Specialty
        {
            public int Id { get; private set; }
            public string Name { get; private set; }

            private Specialty()
            {

            }

            /// <summary>
            /// Fallback with Id 0 and a fixed label, for when no encounter specialty is found.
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
            /// Copies Id and Name from the domain specialty; a null argument throws on the property
            /// access.
            /// </summary>
            public static Specialty Create(SeldeZo.Domain.Scheduling.Models.Specialty specialty)
            {
                return new Specialty
                {
                    Id = specialty.Id,
                    Name = specialty.Name
                };
            }
        }

        private async Task<List<Notification>> CreateUnscheduleTeleconsultationNotificationsAsync(int genericId, Domain.Apps.Models.NotificationType notificationTypeDb, IEnumerable<Device> devices, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            string customField = await GetCustomFieldAsync(notificationTypeDb, teleconsultation.Id.ToString());

            Specialty specialty = Specialty.CreateEmpty();
            // FirstOrDefault() yields null when the appointment has no encounter; a missing
            // clinical teleconsultation queries appointment id 0.
            Encounter encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0)).FirstOrDefault();

            // The null-conditional covers both a missing encounter and an encounter without a
            // specialty.
            if (encounter?.Specialty != null)
            {
                specialty = Specialty.Create(encounter.Specialty);
            }

            AppUser appUser = await appUsersRepository.GetByIdAsync(teleconsultation.AppUserId);
            // The payload carries the teleconsultation id, the custom field (null when none was
            // produced), the user identifier and the appointment id (null without a clinical
            // teleconsultation). Dates are written with milliseconds and offset in local time.
            var dataJson = JsonConvert.SerializeObject(new Domain.Apps.Models.NotificationUnscheduleTeleconsultation(teleconsultation.Id, customField, appUser.Identifier, teleconsultation.ClinicalTeleconsultation?.AppointmentId), new JsonSerializerSettings { ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() }, Formatting = Formatting.None, DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK", DateTimeZoneHandling = DateTimeZoneHandling.Local });

            // Devices with a null or empty identifier are dropped; if none remain, the method
            // returns an empty list and adds nothing to the repository.
            List<Device> all = devices.Where(x => !string.IsNullOrEmpty(x.NotificationSystemIdentifier)).ToList();

            List<Notification> notifications = new List<Notification>();
            foreach (var device in all)
            {
                // Every notification built here shares the same serialized payload string.
                Notification notification = Notification.Create(genericId, Domain.Apps.Models.Enums.NotificationType.UnscheduleTeleconsultation, device, dataJson);

                notificationsRepository.Add(notification);
                notifications.Add(notification);
            }

            return notifications;
        }

        async Task<string> GetCustomFieldAsync(Domain.Apps.Models.NotificationType notificationTypeDb, string parameter)
        {
            string customField = null;

            // The name must consist only of letters, digits, underscores, dots and square
            // brackets, so "dbo.[Proc_1]" passes and a name with spaces or semicolons does not.
            // The name goes into the EXEC text; the id is sent as a parameter.
            if (!string.IsNullOrEmpty(notificationTypeDb.CustomFieldSp) && Regex.IsMatch(notificationTypeDb.CustomFieldSp, @"^[A-Za-z0-9_.\[\]]+$"))
            {
                // await using disposes the connection when the method leaves this block.
                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
                try
                {
                    // Dapper returns the row as a dynamic object, so its column names become the
                    // JSON keys after camel-casing.
                    dynamic dictQuery = await connection.QueryFirstOrDefaultAsync("EXEC " + notificationTypeDb.CustomFieldSp + " @teleconsultationId", new { teleconsultationId = parameter });
                    if (dictQuery != null)
                    {
                        customField = JsonConvert.SerializeObject(dictQuery, new JsonSerializerSettings { ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() }, Formatting = Formatting.None, DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK", DateTimeZoneHandling = DateTimeZoneHandling.Local });
                    }
                }
                catch
                {
                }
            }

            return customField;
        }

        /// <summary>
        /// If no message can be built because the type or data is null, it returns without
        /// committing or sending anything.
        /// </summary>
        public async Task SendNotification(CommunicationRule communicationRule, List<Notification> notifications, Domain.Apps.Models.NotificationType notificationType, NotificationData notificationData)
        {
            NotificationMessage notificationMessage = BuildNotificationMessage(communicationRule, notificationType, notificationData);
            if (notificationMessage == null)
            {
                return;
            }

            foreach (var notification in notifications)
            {
                // Any earlier NotificationData is replaced with the serialized app notification
                // that holds the built subject and body.
                AppNotificationTeleconsultation appNotification = notification.GetAppNotification(notificationMessage.Subject, notificationMessage.Body);
                notification.NotificationData = JsonConvert.SerializeObject(appNotification, new JsonSerializerSettings { ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() }, Formatting = Formatting.None, DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK", DateTimeZoneHandling = DateTimeZoneHandling.Local });
            }

            // The commit comes before dispatch, so the push center receives notifications whose
            // data has already been saved.
            await unitOfWork.CommitAsync();
            pushNotificationsCenterService.SendNotifications(notifications);
        }

        /// <summary>
        /// communicationRule may be null, in which case the notification type's own subject and
        /// body are used.
        /// </summary>
        private NotificationMessage BuildNotificationMessage(CommunicationRule communicationRule, Domain.Apps.Models.NotificationType notificationType, NotificationData notificationData)
        {
            if (notificationType == null)
            {
                return null;
            }

            if (notificationData == null)
            {
                return null;
            }

            // Rule text wins only when non-empty; a rule subject of "" falls back to the type's
            // subject.
            string subject = string.IsNullOrEmpty(communicationRule?.NotificationTypeSubject) ? notificationType.Subject : communicationRule.NotificationTypeSubject;
            string body = string.IsNullOrEmpty(communicationRule?.NotificationTypeBody) ? notificationType.Body : communicationRule.NotificationTypeBody;

            NotificationMessage notificationMessage = new NotificationMessage();
            // "[ONLINE_INDICATOR]" becomes "tele" only for teleconsultation contacts and is
            // otherwise removed. Dates and times use pt-PT formatting, with the time in 24-hour
            // HH:mm. Placeholders absent from the text are left as they are.
            notificationMessage.Subject = subject
                .Replace("[ONLINE_INDICATOR]", notificationData.ContactType == ContactType.TELECONSULTATION ? "tele" : "")
                .Replace("[APPOINTMENT_SHORT_DATE]", notificationData.AppointmentDate.ToString("dd-MM", CultureInfo.CreateSpecificCulture("pt-PT")))
                .Replace("[APPOINTMENT_LONG_DATE]", notificationData.AppointmentDate.ToString("dd/MM/yyyy", CultureInfo.CreateSpecificCulture("pt-PT")))
                .Replace("[APPOINTMENT_SHORT_TIME]", notificationData.AppointmentDate.ToString("HH:mm", CultureInfo.CreateSpecificCulture("pt-PT")));
            // The body gets the same four substitutions as the subject, in the same order.
            notificationMessage.Body = body
                .Replace("[ONLINE_INDICATOR]", notificationData.ContactType == ContactType.TELECONSULTATION ? "tele" : "")
                .Replace("[APPOINTMENT_SHORT_DATE]", notificationData.AppointmentDate.ToString("dd-MM", CultureInfo.CreateSpecificCulture("pt-PT")))
                .Replace("[APPOINTMENT_LONG_DATE]", notificationData.AppointmentDate.ToString("dd/MM/yyyy", CultureInfo.CreateSpecificCulture("pt-PT")))
                .Replace("[APPOINTMENT_SHORT_TIME]", notificationData.AppointmentDate.ToString("HH:mm", CultureInfo.CreateSpecificCulture("pt-PT")));

            return notificationMessage;
        }
    }
}
