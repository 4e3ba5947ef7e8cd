/*
 * Sends payment-confirmation messages for a teleconsultation, as a push notification or an SMS,
 * according to the organization's active communication rules. Both methods first pick the
 * organization: the linked appointment's organization for a scheduled teleconsultation, otherwise
 * the patient's. The payment amount then chooses the rule step. Notifications are created,
 * committed through the shared unit of work and only then sent. Failures such as an SMS error
 * response, no device links or no created notifications are logged as warnings rather than thrown,
 * so the remaining rules still run.
 */
using Dapper;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using PhoneNumbers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System.Net.Mail;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using System.Data.SqlClient;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public partial class CommunicationsService : ICommunicationsService
    {
        /// <summary>
        /// Loads the app user's device links once and dispatches every active rule in order.
        /// Notification rules go to CreatePatientCanCheckInNotificationsAsync and SendNotification,
        /// and SMS rules go to SendTextMessageAsync with a numeric definition value.
        /// </summary>
        public async Task PaymentConfirmationAsync(SeldeZo.Domain.Patients.Models.Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser, string surveyUrl)
        {
            const int Audiovisual_Service_communication_service_identifier = 65810;

            int organizationDefinitionValue;

            // Example: a SCHEDULED teleconsultation with AppointmentId 7 uses appointment 7's
            // organization. An unscheduled one, or one without an appointment id, uses
            // patient.OrganizationId.
            if (teleconsultation.Type == Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationType.SCHEDULED && teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
            {
                var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                organizationDefinitionValue = appointment.Organization.Id;
            }
            else
            {
                organizationDefinitionValue = patient.OrganizationId;
            }

            // A PaymentAmount of exactly 0 selects PaymentConfirmation, and any other amount, such
            // as 25, selects PaymentConfirmationPay.
            var notificationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationDefinitionValue,
                teleconsultation.TeleconsultationPayment.PaymentAmount == 0 ? CommunicationStep.PaymentConfirmation : CommunicationStep.PaymentConfirmationPay);

            var errors = new List<ServiceErrorDetail>();

            // Fetched once before the loop and shared by every notification rule, so each rule
            // sees the same links.
            var devices = await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            // This LINQ query is deferred, so the logged-on filter and Distinct are re-run each
            // time the sequence is enumerated. Distinct relies on the Device type's equality.
            var allAppUserDevices = devices.Where(x => x.IsLoggedOn).Select(x => x.Device).Distinct();

            // A rule whose CommunicationType matches neither case falls through the switch and
            // sends nothing.
            foreach (var rule in notificationRules)
            {
                switch (rule.CommunicationType)
                {
                    case CommunicationType.Notification:

                        // Calling .Value assumes every notification rule carries a
                        // NotificationType id. A null id throws InvalidOperationException here.
                        var notificationType = await notificationTypesRepository.GetByIdAsync(rule.NotificationType.Value);

                        // The rule is skipped when the app user has no device links at all, since
                        // devices.First() needs one. Only logged-on devices, deduplicated, are
                        // offered as targets.
                        if (!devices.Any())
                        {
                            logger.LogWarning("Skipped notification {notificationType} for teleconsultation {TeleconsultationId}: app user has no device links",
                                rule.NotificationType.Value, teleconsultation.Id);
                            break;
                        }
                        // The app user identifier is read from the first device link's AppUser,
                        // while the candidate devices are the filtered logged-on set.
                        var notifications = await CreatePatientCanCheckInNotificationsAsync(teleconsultation.Id, notificationType, allAppUserDevices, teleconsultation,
                            devices.First().AppUser.Identifier, teleconsultation.TeleconsultationWaitingRoom, patient);

                        // An empty result is only logged, and the commit and send below still run
                        // with the empty collection.
                        if (notifications.Count == 0)
                            logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier",
                                rule.NotificationType.Value, teleconsultation.Id);

                        // Committing before SendNotification persists the created notifications
                        // first, so they stay stored even if sending fails afterwards.
                        await unitOfWork.CommitAsync();

                        await SendNotification(rule, notifications, notificationType, new NotificationData { AppointmentDate = teleconsultation.Date, ContactType = ContactType.TELECONSULTATION });

                        break;
                    case CommunicationType.Sms:

                        // This is the value handed to SendTextMessageAsync when the
                        // teleconsultation has no appointment id or the stored procedure returns
                        // nothing.
                        var text = 10;
                        // Unlike the organization choice above, this condition does not check for
                        // SCHEDULED, and it reloads the appointment for each SMS rule. Example: an
                        // unscheduled teleconsultation with an appointment id reads the definition
                        // for the appointment's organization, while the SMS is sent under the
                        // patient's organization.
                        if (teleconsultation?.ClinicalTeleconsultation?.AppointmentId != null)
                        {
                            var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);

                            // A new connection is opened for each SMS rule and asynchronously
                            // disposed once the query finishes.
                            await using (var connectionString = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                            {
                                // Returns the single scalar of the first row; with no row, the
                                // default of 10 is kept.
                                var count = await connectionString.QueryFirstOrDefaultAsync<int?>(@"EXEC M1ORGANIZATION.SpGetDefinitionValue @PkDefinition = 65810, @PkOrganization = @pkOrganization,
     @PkOrganicUnit=null, @PkPlace = null, @PkProfile = null, @PkPerson = null,
     @PkClinicalProcedureProduct = null, @PkScheduleOwner = null,
     @PkBillingEntity = null, @PkGenericScope = null",
                                    new { pkOrganization = appointment.Organization.Id }) ?? text;

                                text = count;
                            }
                        }

                        // Calling .Value assumes each SMS rule has a message template id. The
                        // fifth argument is passed as null, and text supplies the numeric
                        // definition value.
                        var response = await SendTextMessageAsync(rule.CommunicationServiceMessageTemplateId.Value,
                            organizationDefinitionValue, patient, insertUser, null, text, appointmentDate: teleconsultation?.Date);
                        // An error response is logged and the loop moves on to the next rule
                        // without throwing.
                        if (response.HasError)
                            logger.LogWarning("Failed sending sms due to {errorMessage}", response.Message);

                        break;
                }
            }
        }


        /// <summary>
        /// Follows the same organization selection, rule lookup and notification path as
        /// PaymentConfirmationAsync. Its SMS path differs: the message carries the state motive's
        /// name, and the loaded definition value is not passed on.
        /// </summary>
        public async Task CreateNotification(SeldeZo.Domain.Patients.Models.Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, CommunicationServiceMessageContext context,
            Domain.Scheduling.Teleconsultation.Models.Motive teleconsultationStateMotive, long insertUser)
        {
            const int Audiovisual_Service_communication_service_identifier = 65810;

            int organizationDefinitionValue;

            if (teleconsultation.Type == Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationType.SCHEDULED && teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
            {
                var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                organizationDefinitionValue = appointment.Organization.Id;
            }
            else
            {
                organizationDefinitionValue = patient.OrganizationId;
            }

            // The rule step is still chosen between the two payment-confirmation steps by amount,
            // exactly as in PaymentConfirmationAsync.
            var notificationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationDefinitionValue,
                teleconsultation.TeleconsultationPayment.PaymentAmount == 0 ? CommunicationStep.PaymentConfirmation : CommunicationStep.PaymentConfirmationPay);

            var errors = new List<ServiceErrorDetail>();

            var devices = await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            // This is also a deferred query, re-evaluated whenever
            // CreatePatientCanCheckInNotificationsAsync enumerates it.
            var allAppUserDevices = devices.Where(x => x.IsLoggedOn).Select(x => x.Device).Distinct();

            foreach (var rule in notificationRules)
            {
                switch (rule.CommunicationType)
                {
                    case CommunicationType.Notification:

                        // As above, a null NotificationType on a notification rule throws at
                        // .Value.
                        var notificationType = await notificationTypesRepository.GetByIdAsync(rule.NotificationType.Value);

                        // The rule is skipped when the app user has no device links at all, since
                        // devices.First() needs one. Only logged-on devices, deduplicated, are
                        // offered as targets.
                        if (!devices.Any())
                        {
                            logger.LogWarning("Skipped notification {notificationType} for teleconsultation {TeleconsultationId}: app user has no device links",
                                rule.NotificationType.Value, teleconsultation.Id);
                            break;
                        }
                        var notifications = await CreatePatientCanCheckInNotificationsAsync(teleconsultation.Id, notificationType, allAppUserDevices, teleconsultation,
                            devices.First().AppUser.Identifier, teleconsultation.TeleconsultationWaitingRoom, patient);

                        if (notifications.Count == 0)
                            logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier",
                                rule.NotificationType.Value, teleconsultation.Id);

                        // Notifications created for this rule are committed before being sent, one
                        // commit per notification rule.
                        await unitOfWork.CommitAsync();

                        await SendNotification(rule, notifications, notificationType, new NotificationData { AppointmentDate = teleconsultation.Date, ContactType = ContactType.TELECONSULTATION });

                        break;

                    case CommunicationType.Sms:

                        var text = 10;

                        // Here the appointment lookup requires both the SCHEDULED type and an
                        // appointment id, matching the organization selection at the top.
                        if (teleconsultation?.Type == TeleconsultationType.SCHEDULED && teleconsultation?.ClinicalTeleconsultation?.AppointmentId != null)
                        {
                            var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);

                            await using (var connectionString = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                            {
                                var count = await connectionString.QueryFirstOrDefaultAsync<int>(@"EXEC M1ORGANIZATION.SpGetDefinitionValue @PkDefinition = 65810, @PkOrganization = @pkOrganization,
     @PkOrganicUnit=null, @PkPlace = null, @PkProfile = null, @PkPerson = null,
     @PkClinicalProcedureProduct = null, @PkScheduleOwner = null,
     @PkBillingEntity = null, @PkGenericScope = null",
                                    new { pkOrganization = appointment.Organization.Id });

                                text = count;
                            }
                        }

                        // The motive name is passed in the fifth position and becomes null when no
                        // motive is given. No numeric value argument is supplied on this call.
                        var response = await SendTextMessageAsync(rule.CommunicationServiceMessageTemplateId.Value,
                            organizationDefinitionValue, patient, insertUser, teleconsultationStateMotive?.Name, appointmentDate: teleconsultation?.Date);
                        // As with the other method, an SMS error is only logged, and the remaining
                        // rules still run.
                        if (response.HasError)
                            logger.LogWarning("Failed sending sms due to {errorMessage}", response.Message);

                        break;
                }
            }
        }
    }
}
