/*
 * Turns teleconsultation and appointment events into messages for patients and their app users.
 * Each teleconsultation method first works out the organization, then loads that organization's
 * active communication rules for one step and handles each rule by its communication type. In the
 * push branches, the method creates notification records for the app user's active, logged-on
 * devices, commits the unit of work and then passes the records to SendNotification. The email
 * branches gather template data and call SendEmailMessageAsync, and SMS does nothing. The two
 * appointment methods at the end skip the rules and always create, commit and send one
 * notification type.
 */
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public partial class CommunicationsService : ICommunicationsService
    {
        /// <summary>
        /// The payment amount picks the step: exactly decimal.Zero selects Schedule, and anything
        /// else, such as 25.00, selects SchedulePay, so free and paid bookings can use different
        /// rule sets. TeleconsultationPayment is read without a null check, so it must be present.
        /// Notification rules create SchedulingAppointment pushes for the linked appointment, and
        /// email rules send the teleconsultation's email data.
        /// </summary>
        public async Task ScheduleAsync(Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser)
        {
            //organization step communication
            var organizationId = patient.OrganizationId;
            // Only a SCHEDULED teleconsultation with an AppointmentId takes its organization from
            // the appointment. For example, a patient in organization 3 booked through an
            // appointment of organization 7 gets organization 7's rules. Any other type, or a null
            // AppointmentId, keeps the patient's organization. In the scheduled case
            // ClinicalTeleconsultation is read without a null check.
            if(teleconsultation.Type == TeleconsultationType.SCHEDULED)
            {
                if (teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
                {
                    var appointmentDB = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                    organizationId = appointmentDB.Organization.Id;
                }
            }

            // The rules are loaded once and handled in the order the repository returns them; an
            // empty result means nothing is sent.
            var communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(
                organizationId,
                teleconsultation.TeleconsultationPayment.PaymentAmount == decimal.Zero ? CommunicationStep.Schedule : CommunicationStep.SchedulePay);

            var appUserDevices = await this.appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            // The notification type is fetched once and shared by every rule in the loop, both for
            // creating records and for sending them.
            var notificationTypeDb = await notificationTypesRepository.GetByIdAsync(NotificationType.SchedulingAppointment);
            // Keeps links that are active and logged on, projects them to their Device and drops
            // repeated Device entries. The query is deferred, so it is evaluated again each time
            // it is enumerated.
            var devices = appUserDevices.Where(x => x.IsActive && x.IsLoggedOn).Select(x => x.Device).Distinct();

            foreach (var communicationRule in communicationRules)
            {
                // Communication types other than the three listed match no label and are skipped
                // silently.
                switch (communicationRule.CommunicationType)
                {
                    //message
                    case CommunicationType.Notification:

                        // The push names the appointment, so a teleconsultation without one
                        // gets no push and the other rules still run.
                        if (teleconsultation.ClinicalTeleconsultation?.AppointmentId == null)
                            break;
                        // The helper is called once per Notification rule, with the patient id,
                        // the shared type, the filtered devices, the appointment id and the app
                        // user. Its result feeds both the empty check and SendNotification.
                        var notifications = await CreateSchedulingAppointmentNotificationsAsync(patient.Id, notificationTypeDb, devices, teleconsultation.ClinicalTeleconsultation.AppointmentId.Value, teleconsultation.AppUserId);
                        // An empty list is only logged; the commit and SendNotification below
                        // still run with no records.
                        if (notifications.Count == 0)
                        {
                            this.logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", NotificationType.SchedulingAppointment, teleconsultation.Id);

                        }

                        // Committing before the send persists the records created above before
                        // SendNotification receives them.
                        await this.unitOfWork.CommitAsync();

                        // The payload carries the teleconsultation's own Date and a
                        // TELECONSULTATION contact type, not values from the appointment.
                        await SendNotification(
                            communicationRule,
                            notifications,
                            notificationTypeDb,
                            new NotificationData
                            {
                                AppointmentDate = teleconsultation.Date,
                                ContactType = Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION
                            });
                        break;

                    //email
                    case CommunicationType.Email:
                        // Email data is loaded by teleconsultation id inside the case, so it is
                        // fetched again for each email rule.
                        var emailData = await GetTeleconsultationEmailDataAsync(teleconsultation.Id);

                        // CommunicationServiceMessageTemplateId is unwrapped with .Value, so an
                        // email rule without a template id throws InvalidOperationException and
                        // stops the remaining rules. The last argument is an empty string, where
                        // PhoneCallFinishAsync passes its survey URL.
                        await SendEmailMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, organizationId, patient, insertUser, emailData, "");
                        break;

                    //sms
                    case CommunicationType.Sms:
                        // SMS rules are matched but send nothing.
                        break;
                }
            }
        }

        /// <summary>
        /// Announces a starting video call through StartCall rules and the VideoCall notification
        /// type. Each notification carries the call token and the app user's identifier, with the
        /// recipient marked as PATIENT. Email and SMS rules do nothing for this step.
        /// </summary>
        public async Task StartCallAsync(Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser, string token)
        {
            //organization step communication
            var organizationId = patient.OrganizationId;
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
            {
                if (teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
                {
                    var appointmentDB = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                    organizationId = appointmentDB.Organization.Id;
                }
            }
            var communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId, CommunicationStep.StartCall);

            // Both the raw links and the filtered devices are needed. The first raw link supplies
            // the identifier below, even if that link is inactive or logged off, while only the
            // active, logged-on subset becomes recipients.
            var appUserDevices = await this.appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            var notificationTypeDb = await notificationTypesRepository.GetByIdAsync(NotificationType.VideoCall);
            var devices = appUserDevices.Where(x => x.IsActive && x.IsLoggedOn).Select(x => x.Device).Distinct();

            foreach (var communicationRule in communicationRules)
            {
                switch (communicationRule.CommunicationType)
                {
                    //message
                    case CommunicationType.Notification:
                        // First() requires the app user to have at least one linked device, even
                        // an inactive one, so the rule is skipped when there is none.
                        if (appUserDevices.Count == 0)
                        {
                            this.logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no device links found for app user", NotificationType.VideoCall, teleconsultation.Id);
                            break;
                        }

                        // The helper receives the teleconsultation, the call token and that
                        // identifier, and marks the recipient as PATIENT; CallPersonAsync uses the
                        // same helper with RELATIVE.
                        var notifications = await CreateVideoCallNotificationsAsync(
                            teleconsultation.Id,
                            notificationTypeDb,
                            devices,
                            teleconsultation,
                            token,
                            appUserDevices.First().AppUser.Identifier,
                            ParticipantType.PATIENT);

                        // With no usable device, the code still commits and calls SendNotification
                        // with an empty list; only the warning records it.
                        if (notifications.Count == 0)
                        {
                            this.logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", NotificationType.VideoCall, teleconsultation.Id);
                        }

                        // Persists the video-call records before they are sent.
                        await this.unitOfWork.CommitAsync();

                        await SendNotification(
                            communicationRule,
                            notifications,
                            notificationTypeDb,
                            new NotificationData
                            {
                                AppointmentDate = teleconsultation.Date,
                                ContactType = Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION
                            });
                        break;

                    //email
                    case CommunicationType.Email:
                        break;

                    //sms
                    case CommunicationType.Sms:
                        break;
                }
            }
        }

        /// <summary>
        /// Invites another person into a teleconsultation's video call through CallPerson rules.
        /// The caller supplies the target devices and the identifier, so nothing is read from the
        /// device-link repository and no active or logged-on filter is applied here. Recipients are
        /// marked as RELATIVE, and email and SMS rules do nothing.
        /// </summary>
        public async Task CallPersonAsync(
            Patient patient, 
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            List<Device> personDevices, 
            string token, 
            string appUserIdentifier)
        {
            // Works out the organization the same way as the other teleconsultation methods: the
            // appointment's organization wins only for a scheduled teleconsultation with an
            // AppointmentId.
            var organizationId = patient.OrganizationId;
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
            {
                if (teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
                {
                    var appointmentDB = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                    organizationId = appointmentDB.Organization.Id;
                }
            }
            var communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId, CommunicationStep.CallPerson);

            var notificationTypeDb = await notificationTypesRepository.GetByIdAsync(NotificationType.VideoCall);

            foreach (var communicationRule in communicationRules)
            {
                switch (communicationRule.CommunicationType)
                {
                    //message
                    case CommunicationType.Notification:
                        // personDevices is passed as given, so an empty list reaches the helper;
                        // if no notifications come back, the only effect is the warning below.
                        var notifications = await CreateVideoCallNotificationsAsync(teleconsultation.Id, notificationTypeDb, personDevices, teleconsultation, token, appUserIdentifier, ParticipantType.RELATIVE);

                        if (notifications.Count == 0)
                        {
                            this.logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", NotificationType.VideoCall, teleconsultation.Id);
                        }

                        // Saves the records for the invited person's devices before sending.
                        await this.unitOfWork.CommitAsync();

                        await SendNotification(
                            communicationRule,
                            notifications,
                            notificationTypeDb,
                            new NotificationData
                            {
                                AppointmentDate = teleconsultation.Date,
                                ContactType = Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION
                            });
                        break;

                    //email
                    case CommunicationType.Email:
                        break;

                    //sms
                    case CommunicationType.Sms:
                        break;
                }
            }
        }

        /// <summary>
        /// Tells the app user's devices that a teleconsultation has ended, using Finish rules and
        /// the FinishTeleconsultation type. The notification helper also gets the patient, the
        /// survey URL and the same first-link identifier that StartCallAsync uses. Email and SMS
        /// rules do nothing here, so a Finish email rule sends nothing.
        /// </summary>
        public async Task FinishAsync(Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, string surveyUrl, long insertUser)
        {
            //organization step communication
            var organizationId = patient.OrganizationId;
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
            {
                if (teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
                {
                    var appointmentDB = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                    organizationId = appointmentDB.Organization.Id;
                }
            }
            var communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId, CommunicationStep.Finish);

            var appUserDevices = await this.appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            var devices = appUserDevices.Where(x => x.IsActive && x.IsLoggedOn).Select(x => x.Device).Distinct();

            var notificationTypeDb = await notificationTypesRepository.GetByIdAsync(NotificationType.FinishTeleconsultation);

            foreach (var communicationRule in communicationRules)
            {
                switch (communicationRule.CommunicationType)
                {
                    //message
                    case CommunicationType.Notification:

                        // As in the other push cases, First() needs at least one linked device
                        // record for the app user, so the rule is skipped when there is none.
                        if (appUserDevices.Count == 0)
                        {
                            this.logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no device links found for app user", NotificationType.FinishTeleconsultation, teleconsultation.Id);
                            break;
                        }

                        // surveyUrl reaches the helper unchanged, including when the caller passes
                        // null or an empty string.
                        var notifications = await CreateFinishTeleconsultationNotificationsAsync(teleconsultation.Id, notificationTypeDb, devices, teleconsultation, appUserDevices.First().AppUser.Identifier, patient, surveyUrl);
                        if (notifications.Count == 0)
                        {
                            this.logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", NotificationType.FinishTeleconsultation, teleconsultation.Id);
                        }

                        // The commit comes before the send, as in every notification branch.
                        await this.unitOfWork.CommitAsync();

                        await SendNotification(
                            communicationRule,
                            notifications,
                            notificationTypeDb,
                            new NotificationData
                            {
                                AppointmentDate = teleconsultation.Date,
                                ContactType = Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION
                            });
                        break;

                    //email
                    case CommunicationType.Email:
                        break;

                    //sms
                    case CommunicationType.Sms:
                        break;
                }
            }
        }

        /// <summary>
        /// Notifies the app user's devices through SummaryChange rules and the
        /// PatientSummaryChanged type. It works out the organization, guards against missing links
        /// and commits before sending, just like FinishAsync, but passes no survey data.
        /// </summary>
        public async Task SummaryChangedAsync(Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser)
        {
            //organization step communication
            var organizationId = patient.OrganizationId;
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
            {
                if (teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
                {
                    var appointmentDB = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                    organizationId = appointmentDB.Organization.Id;
                }
            }
            var communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId, CommunicationStep.SummaryChange);

            var appUserDevices = await this.appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            var devices = appUserDevices.Where(x => x.IsActive && x.IsLoggedOn).Select(x => x.Device).Distinct();

            var notificationTypeDb = await notificationTypesRepository.GetByIdAsync(NotificationType.PatientSummaryChanged);

            foreach (var communicationRule in communicationRules)
            {
                switch (communicationRule.CommunicationType)
                {
                    //message
                    case CommunicationType.Notification:

                        // With no device link there is no identifier to read, so the rule is
                        // skipped with a warning instead of letting First() throw.
                        if (appUserDevices.Count == 0)
                        {
                            this.logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no device links found for app user", NotificationType.PatientSummaryChanged, teleconsultation.Id);
                            break;
                        }

                        // Only the teleconsultation, its id, the devices and the first link's
                        // identifier go to the helper; no summary content is passed from here.
                        var notifications = await CreatePatientSummaryChangedNotificationsAsync(teleconsultation.Id, notificationTypeDb, devices, teleconsultation, appUserDevices.First().AppUser.Identifier);
                        if (notifications.Count == 0)
                        {
                            this.logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", NotificationType.PatientSummaryChanged, teleconsultation.Id);
                        }

                        await this.unitOfWork.CommitAsync();

                        await SendNotification(
                            communicationRule,
                            notifications,
                            notificationTypeDb,
                            new NotificationData
                            {
                                AppointmentDate = teleconsultation.Date,
                                ContactType = Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION
                            });
                        break;

                    //email
                    case CommunicationType.Email:
                        break;

                    //sms
                    case CommunicationType.Sms:
                        break;
                }
            }
        }

        /// <summary>
        /// Sends a PatientInWaitingRoom push under InWaitingRoom rules. Besides the
        /// teleconsultation and the identifier, the helper also receives the teleconsultation's
        /// waiting-room record and the patient.
        /// </summary>
        public async Task InWaitingRoomAsync(Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser)
        {
            //organization step communication
            var organizationId = patient.OrganizationId;
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
            {
                if (teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
                {
                    var appointmentDB = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                    organizationId = appointmentDB.Organization.Id;
                }
            }

            var communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId, CommunicationStep.InWaitingRoom);

            var appUserDevices = await this.appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            var notificationTypeDb = await notificationTypesRepository.GetByIdAsync(NotificationType.PatientInWaitingRoom);

            var devices = appUserDevices.Where(x => x.IsActive && x.IsLoggedOn).Select(x => x.Device).Distinct();

            foreach (var communicationRule in communicationRules)
            {
                switch (communicationRule.CommunicationType)
                {
                    //message
                    case CommunicationType.Notification:

                        // Without any link, First() below would throw, so the rule is skipped and
                        // logged.
                        if (appUserDevices.Count == 0)
                        {
                            this.logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no device links found for app user", NotificationType.PatientInWaitingRoom, teleconsultation.Id);
                            break;
                        }

                        // TeleconsultationWaitingRoom is passed as it is on the teleconsultation,
                        // with no null check here.
                        var notifications = await CreatePatientInWaitingRoomNotificationsAsync(teleconsultation.Id, notificationTypeDb, devices, teleconsultation, appUserDevices.First().AppUser.Identifier, teleconsultation.TeleconsultationWaitingRoom, patient);
                        if (notifications.Count == 0)
                        {
                            this.logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", NotificationType.PatientInWaitingRoom, teleconsultation.Id);
                        }

                        // The waiting-room records are persisted before the send.
                        await this.unitOfWork.CommitAsync();

                        await SendNotification(
                            communicationRule,
                            notifications,
                            notificationTypeDb,
                            new NotificationData
                            {
                                AppointmentDate = teleconsultation.Date,
                                ContactType = Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION
                            });
                        break;

                    //email
                    case CommunicationType.Email:
                        break;

                    //sms
                    case CommunicationType.Sms:
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the PhoneCallFinish step for an appointment whose organization the caller
        /// supplies, so no appointment lookup takes place. Only Email rules act; every other
        /// communication type matches no case and is skipped. Each email rule loads the
        /// appointment's email data and sends it with the given survey URL.
        /// </summary>
        public async Task PhoneCallFinishAsync(Patient patient, int organizationId, long insertUser, string surveyUrl, long appointmentId)
        {

            //phone communication call finish rule
            var communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId, CommunicationStep.PhoneCallFinish);

            foreach (var communicationRule in communicationRules)
            {
                switch (communicationRule.CommunicationType)
                {

                    //email
                    case CommunicationType.Email:
                        // Data is loaded by appointment id, not by teleconsultation, and again for
                        // each email rule.
                        var appointmentData = await GetAppointmentEmailDataAsync(appointmentId);

                        // As in ScheduleAsync, an email rule with no template id makes .Value
                        // throw.
                        await SendEmailMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, organizationId, patient, insertUser, appointmentData, surveyUrl);
                        break;
                }
            }

        }

        /// <summary>
        /// Sends a SchedulingAppointmentAlert push for an appointment without consulting any
        /// communication rules, so the send does not depend on organization configuration. There is
        /// no guard on device links: an app user with none simply yields an empty device set.
        /// </summary>
        public async Task SchedulingAppointmentAlertAsync(int patientId, Domain.Scheduling.Appointment.Models.Appointment appointment, int appUserId)
        {
            var appUserDevices = await this.appUserDeviceLinkRepository.GetByAppUserAsync(appUserId);

            var devices = appUserDevices.Where(x => x.IsActive && x.IsLoggedOn).Select(x => x.Device).Distinct();

            var notificationTypeDb = await notificationTypesRepository.GetByIdAsync(NotificationType.SchedulingAppointmentAlert);

            // The helper gets the appointment id along with the patient id and app user id, not
            // the whole appointment.
            var notifications = await CreateSchedulingAppointmentAlertNotificationsAsync(patientId, notificationTypeDb, devices, appointment.Id, appUserId);
            if (notifications.Count == 0)
            {
                this.logger.LogWarning("Failed create notification {notificationType} for appointment {AppointmentId}: no devices found with notification system identifier", NotificationType.SchedulingAppointmentAlert, appointment.Id);
            }

            // Persists the alert records before sending.
            await this.unitOfWork.CommitAsync();

            // A null rule is passed because no rule drives this send. The payload uses the
            // appointment's start date and the appointment's own contact type rather than
            // TELECONSULTATION.
            await SendNotification(
                null,
                notifications,
                notificationTypeDb,
                new NotificationData
                {
                    AppointmentDate = appointment.Period.StartDate,
                    ContactType = appointment.ContactType
                });

        }

        /// <summary>
        /// Follows the same flow as SchedulingAppointmentAlertAsync, but uses the
        /// SchedulingAppointment type and the same helper as ScheduleAsync's notification branch.
        /// </summary>
        public async Task SchedulingAppointmentAsync(int patientId, Domain.Scheduling.Appointment.Models.Appointment appointment, int appUserId)
        {
            var appUserDevices = await this.appUserDeviceLinkRepository.GetByAppUserAsync(appUserId);

            var devices = appUserDevices.Where(x => x.IsActive && x.IsLoggedOn).Select(x => x.Device).Distinct();

            var notificationTypeDb =  await notificationTypesRepository.GetByIdAsync(NotificationType.SchedulingAppointment);

            var notifications = await CreateSchedulingAppointmentNotificationsAsync(patientId, notificationTypeDb, devices, appointment.Id, appUserId);
            if(notifications.Count == 0)
            {
                this.logger.LogWarning("Failed create notification {notificationType} for appointment {AppointmentId}: no devices found with notification system identifier", NotificationType.SchedulingAppointment, appointment.Id);
            }

            // Saves the booking records before they are handed to SendNotification.
            await this.unitOfWork.CommitAsync();

            // As in the alert method, no rule exists here, so null is passed in the rule's place.
            await SendNotification(
                null,
                notifications,
                notificationTypeDb, 
                new NotificationData
                {
                    AppointmentDate = appointment.Period.StartDate,
                    ContactType = appointment.ContactType
                });
        }
    }
}
