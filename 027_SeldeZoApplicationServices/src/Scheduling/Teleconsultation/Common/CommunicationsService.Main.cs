/*
 * Sends patient communications for teleconsultation and appointment steps. Each public method
 * reads the active communication rules for an organization and a step, then acts on each rule by
 * its type. Push notifications are built per device that has a push address, added to the
 * notifications repository, committed and then sent. E-mails and SMS take a message template read
 * straight from the database, fill its placeholders and hand the text to the legacy service. Calls
 * share no state beyond the injected dependencies and settings.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using PhoneNumbers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    /// <summary>
    /// Main part of the communications service: its dependencies, and the members that send the
    /// check-in, pairing, cancel, payment and call communications. The other parts hold the rest.
    /// </summary>
    public partial class CommunicationsService : ICommunicationsService
    {
        private readonly ILogger<CommunicationsService> logger;
        private readonly IUnitOfWork unitOfWork;
        /// <summary>
        /// In this part it is used only to open the SQL connection that reads message templates.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;
        private readonly TwilioSettings twilioSettings;
        private readonly AttachmentSettings attachmentSettings;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ICommunicationRulesRepository communicationRulesRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly INotificationTypesRepository notificationTypesRepository;
        private readonly INotificationsRepository notificationsRepository;
        private readonly IPushNotificationsCenterService pushNotificationsCenterService;
        private readonly IEncountersRepository encountersRepository;
        private readonly ISoapsRepository soapsRepository;
        private readonly IPersonsRepository personsRepository;
        private readonly Domain.Patients.Repositories.IOrganizationsRepository organizationsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly Domain.Patients.Repositories.IPatientsRepository patientsRepository;
        /// <summary>
        /// Carries every e-mail and SMS sent from this part; it returns a plain success flag.
        /// </summary>
        private readonly ILegacyService legacyService;

        public CommunicationsService(
            ILogger<CommunicationsService> logger,
            IUnitOfWork unitOfWork,
            IOptions<ConnectionStrings> connectionStrings,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            IAppointmentsRepository appointmentsRepository,
            ICommunicationRulesRepository communicationRulesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IAppUsersRepository appUsersRepository,
            INotificationTypesRepository notificationTypesRepository,
            INotificationsRepository notificationsRepository,
            IPushNotificationsCenterService pushNotificationsCenterService,
            IEncountersRepository encountersRepository,
            ISoapsRepository soapsRepository,
            IPersonsRepository personsRepository,
            Domain.Patients.Repositories.IOrganizationsRepository organizationsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            Domain.Patients.Repositories.IPatientsRepository patientsRepository,
            ILegacyService legacyService)
        {
            this.logger = logger;
            this.unitOfWork = unitOfWork;
            // Missing configuration fails construction at once instead of at the first send.
            this.connectionStrings = connectionStrings.Value ?? throw new ArgumentNullException(nameof(connectionStrings));
            this.twilioSettings = rootTeleconsultationSettings.TwilioSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            this.attachmentSettings = rootTeleconsultationSettings.AttachmentSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            this.appointmentsRepository = appointmentsRepository;
            this.communicationRulesRepository = communicationRulesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.appUsersRepository = appUsersRepository;
            this.notificationTypesRepository = notificationTypesRepository;
            this.notificationsRepository = notificationsRepository;
            this.pushNotificationsCenterService = pushNotificationsCenterService;
            this.encountersRepository = encountersRepository;
            this.soapsRepository = soapsRepository;
            this.personsRepository = personsRepository;
            this.organizationsRepository = organizationsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.patientsRepository = patientsRepository;
            this.legacyService = legacyService;
        }

        /// <summary>
        /// Check-in opened before the scheduled time: the same "patient can check in" payload as
        /// CheckInAsync, under the advance check-in steps.
        /// </summary>
        public async Task AdvanceCheckInAsync(Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser)
        {
            int organizationId = await GetCommunicationOrganizationIdAsync(patient, teleconsultation);

            // Free and paid teleconsultations use different rule steps: a payment amount of 0.00
            // selects AdvanceCheckIn, and any other amount, e.g. 25.00, selects AdvanceCheckInPay.
            List<CommunicationRule> communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId,
                teleconsultation.TeleconsultationPayment.PaymentAmount == decimal.Zero ? CommunicationStep.AdvanceCheckIn : CommunicationStep.AdvanceCheckInPay);

            // The links are loaded once and serve both the empty check and the device list below.
            List<AppUserDeviceLink> appUserDeviceLinks = await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);
            // devices is a lazy query over the loaded links. Only links that are active and logged
            // on count, and Distinct keeps a device once under the Device type's equality when
            // several such links lead to it. The query runs again each time it is enumerated, with
            // no further repository call.
            IEnumerable<Device> devices = appUserDeviceLinks.Where(x => x.IsActive && x.IsLoggedOn).Select(x => x.Device).Distinct();

            foreach (CommunicationRule communicationRule in communicationRules)
            {
                switch (communicationRule.CommunicationType)
                {
                    case CommunicationType.Notification:
                        // A rule may name its own notification type; when it names none, the
                        // patient-can-check-in type is used.
                        var notificationTypeDb = await notificationTypesRepository.GetByIdAsync(communicationRule.NotificationType ?? NotificationType.PatientCanCheckIn);

                        // This break leaves the switch, not the loop, so later e-mail and SMS
                        // rules still run when the app user has no device links.
                        if (appUserDeviceLinks.Count == 0)
                        {
                            logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no device links found for app user", NotificationType.PatientCanCheckIn, teleconsultation.Id);
                            break;
                        }

                        // The links were fetched for the teleconsultation's app user, so the first
                        // link's app user supplies the identifier used in the payload.
                        var notifications = await CreatePatientCanCheckInNotificationsAsync(teleconsultation.Id, notificationTypeDb, devices, teleconsultation,
                            appUserDeviceLinks.First().AppUser.Identifier, teleconsultation.TeleconsultationWaitingRoom, patient);
                        // An empty list here is only logged; the commit and the send below still
                        // follow.
                        if (notifications.Count == 0)
                        {
                            logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", NotificationType.PatientCanCheckIn, teleconsultation.Id);
                        }

                        // The notification rows are committed before SendNotification runs, so
                        // they stay saved even if the send fails.
                        await unitOfWork.CommitAsync();

                        // The notification data gives the push message the teleconsultation date
                        // and marks the contact as a teleconsultation.
                        await SendNotification(communicationRule, notifications, notificationTypeDb, new NotificationData
                        {
                            AppointmentDate = teleconsultation.Date,
                            ContactType = Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION
                        });
                        break;

                    case CommunicationType.Email:
                        var emailData = await GetTeleconsultationEmailDataAsync(teleconsultation.Id);
                        // The e-mail data is rebuilt from the repositories by teleconsultation id,
                        // and the survey URL placeholder is filled with an empty string.
                        await SendEmailMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, organizationId, patient, insertUser, emailData, "");
                        break;

                    case CommunicationType.Sms:
                        // A failed SMS is logged and does not stop the remaining rules; the
                        // teleconsultation date fills the date placeholders.
                        var textMessageResult = await SendTextMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, organizationId, patient, insertUser, appointmentDate: teleconsultation.Date);
                        if (textMessageResult.HasError)
                        {
                            logger.LogWarning("Failed sending sms due to {errorMessage}", textMessageResult.Message);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sends the pairing code by every e-mail and SMS rule of the patient's organization. The
        /// result holds one entry per communication type used: a type counts as delivered when one of
        /// its rules delivered. No rule gives an empty result.
        /// </summary>
        public async Task<Dictionary<CommunicationType, CommunicationResult>> PairingCodeAsync(Patient patient, string pairingCode, long insertUser)
        {
            var results = new Dictionary<CommunicationType, CommunicationResult>();

            // The pairing step always uses the patient's own organization, never an appointment's.
            List<CommunicationRule> communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(patient.OrganizationId, CommunicationStep.PairingCode);

            // Rules are handled in the order the repository returns them, and that order feeds the
            // delivered flag below.
            foreach (CommunicationRule communicationRule in communicationRules)
            {
                ServiceResponseWithVoidOrError<SendCommunicationErrorCode> response;
                switch (communicationRule.CommunicationType)
                {
                    case CommunicationType.Email:
                        // The pairing code fills the template's [TEXT] placeholder; no e-mail data
                        // is passed, so the doctor, description and value placeholders become
                        // empty.
                        response = await SendEmailMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, patient.OrganizationId, patient, insertUser, null, "", pairingCode);
                        break;

                    case CommunicationType.Sms:
                        response = await SendTextMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, patient.OrganizationId, patient, insertUser, pairingCode);
                        break;

                    // The patient has no paired device yet, so there is no one to push to.
                    default:
                        continue;
                }

                // Each failed rule is logged, even when another rule of the same type has already
                // delivered.
                if (response.HasError)
                {
                    logger.LogWarning("Failed sending pairing code by {communicationType} due to {errorMessage}", communicationRule.CommunicationType, response.Message);
                }

                // A type stays delivered once any of its rules has succeeded. With two e-mail
                // rules, a failure then a success gives true, and a success then a failure also
                // keeps true from the stored entry.
                bool delivered = !response.HasError || (results.TryGetValue(communicationRule.CommunicationType, out var previous) && previous.IsSuccess);
                // The entry is overwritten for each rule, so the dictionary ends with one entry
                // per communication type seen.
                results[communicationRule.CommunicationType] = new CommunicationResult(delivered);
            }

            return results;
        }

        /// <summary>
        /// Tells the patient their unscheduled teleconsultation was removed.
        /// </summary>
        public async Task UnscheduleAsync(Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser)
        {
            int organizationId = await GetCommunicationOrganizationIdAsync(patient, teleconsultation);

            List<CommunicationRule> communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId, CommunicationStep.Unschedule);

            // Only active, logged-on device links count, and each device is kept once.
            IEnumerable<Device> devices = (await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId)).Where(x => x.IsActive && x.IsLoggedOn).Select(x => x.Device).Distinct();

            foreach (CommunicationRule communicationRule in communicationRules)
            {
                switch (communicationRule.CommunicationType)
                {
                    case CommunicationType.Notification:
                        // The unschedule type is used when the rule names no notification type of
                        // its own.
                        var notificationTypeDb = await notificationTypesRepository.GetByIdAsync(communicationRule.NotificationType ?? NotificationType.UnscheduleTeleconsultation);

                        // No device-link check precedes this call; an app user without links
                        // simply gives an empty notification list, which is logged.
                        var notifications = await CreateUnscheduleTeleconsultationNotificationsAsync(teleconsultation.Id, notificationTypeDb, devices, teleconsultation);
                        if (notifications.Count == 0)
                        {
                            logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", NotificationType.UnscheduleTeleconsultation, teleconsultation.Id);
                        }

                        // The commit runs before sending, even when the list is empty.
                        await unitOfWork.CommitAsync();

                        await SendNotification(communicationRule, notifications, notificationTypeDb, new NotificationData
                        {
                            AppointmentDate = teleconsultation.Date,
                            ContactType = Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION
                        });
                        break;

                    case CommunicationType.Email:
                        var emailData = await GetTeleconsultationEmailDataAsync(teleconsultation.Id);
                        await SendEmailMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, organizationId, patient, insertUser, emailData, "");
                        break;

                    case CommunicationType.Sms:
                        var textMessageResult = await SendTextMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, organizationId, patient, insertUser, appointmentDate: teleconsultation.Date);
                        if (textMessageResult.HasError)
                        {
                            logger.LogWarning("Failed sending sms due to {errorMessage}", textMessageResult.Message);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// A cancelled phone appointment: there is no teleconsultation and no app, so only e-mail and
        /// SMS rules of the appointment's organization are used.
        /// </summary>
        public async Task CancelPhoneAsync(Patient patient, Domain.Scheduling.Appointment.Models.Appointment appointment, long insertUser)
        {
            // The appointment's organization takes precedence; without one, the patient's
            // organization picks the rules.
            int organizationId = appointment.Organization?.Id ?? patient.OrganizationId;

            List<CommunicationRule> communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId, CommunicationStep.Cancel);

            foreach (CommunicationRule communicationRule in communicationRules)
            {
                // The switch has only e-mail and SMS cases, so notification rules for this step
                // are passed over.
                switch (communicationRule.CommunicationType)
                {
                    case CommunicationType.Email:
                        // Appointment e-mail data is used here, since this method is given an
                        // appointment rather than a teleconsultation.
                        var appointmentData = await GetAppointmentEmailDataAsync(appointment.Id);
                        await SendEmailMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, organizationId, patient, insertUser, appointmentData, "");
                        break;

                    case CommunicationType.Sms:
                        // An appointment without a period leaves the date placeholders empty.
                        var textMessageResult = await SendTextMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, organizationId, patient, insertUser, appointmentDate: appointment.Period?.StartDate);
                        if (textMessageResult.HasError)
                        {
                            logger.LogWarning("Failed sending sms due to {errorMessage}", textMessageResult.Message);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The professional cancelled the call: the patient's devices get the cancel-call payload.
        /// </summary>
        public async Task CancelCallAsync(Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser)
        {
            int organizationId = await GetCommunicationOrganizationIdAsync(patient, teleconsultation);

            List<CommunicationRule> communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId, CommunicationStep.CancelCall);

            List<AppUserDeviceLink> appUserDeviceLinks = await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);
            IEnumerable<Device> devices = appUserDeviceLinks.Where(x => x.IsActive && x.IsLoggedOn).Select(x => x.Device).Distinct();

            // The cancel type is read once, before the loop, and used for every notification rule,
            // whatever type the rule itself names.
            var notificationTypeDb = await notificationTypesRepository.GetByIdAsync(NotificationType.CancelTeleconsultation);

            foreach (CommunicationRule communicationRule in communicationRules)
            {
                // Only notification rules are acted on; e-mail and SMS rules for this step are
                // skipped.
                if (communicationRule.CommunicationType != CommunicationType.Notification)
                {
                    continue;
                }

                if (appUserDeviceLinks.Count == 0)
                {
                    logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no device links found for app user", NotificationType.CancelTeleconsultation, teleconsultation.Id);
                    // Without device links, each notification rule is skipped with a warning and
                    // nothing is committed.
                    continue;
                }

                // The builder gets the same arguments as at check-in: the first link's identifier,
                // the waiting room and the patient.
                var notifications = await CreateCancelCallNotificationsAsync(teleconsultation.Id, notificationTypeDb, devices, teleconsultation,
                    appUserDeviceLinks.First().AppUser.Identifier, teleconsultation.TeleconsultationWaitingRoom, patient);
                if (notifications.Count == 0)
                {
                    logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", NotificationType.CancelTeleconsultation, teleconsultation.Id);
                }

                // Each notification rule runs its own build, commit and send.
                await unitOfWork.CommitAsync();

                await SendNotification(communicationRule, notifications, notificationTypeDb, new NotificationData
                {
                    AppointmentDate = teleconsultation.Date,
                    ContactType = Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION
                });
            }
        }

        /// <summary>
        /// Confirms to a patient paired in another organization that the pairing is done. Reports a
        /// missing configuration when the organization has no rule for this step, and the first
        /// failed send otherwise.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<SendCommunicationErrorCode>> PairingConfirmationAsync(Patient patient, long insertUser)
        {
            List<CommunicationRule> communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(patient.OrganizationId, CommunicationStep.PairingConfirmation);

            // A step with no active rule is reported as a missing configuration rather than as a
            // success.
            if (communicationRules.Count == 0)
            {
                return ServiceResponseWithVoidOrError<SendCommunicationErrorCode>.Error(
                    new ServiceErrorDetail<SendCommunicationErrorCode>(SendCommunicationErrorCode.missing_communication_step_configuration));
            }

            // Rules run in repository order, which decides which failure is reported.
            foreach (CommunicationRule communicationRule in communicationRules)
            {
                ServiceResponseWithVoidOrError<SendCommunicationErrorCode> response;
                switch (communicationRule.CommunicationType)
                {
                    case CommunicationType.Email:
                        // With no e-mail data and no text, only the patient name placeholder gets
                        // a value, and the date placeholders are empty.
                        response = await SendEmailMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, patient.OrganizationId, patient, insertUser, null, "");
                        break;

                    case CommunicationType.Sms:
                        response = await SendTextMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value, patient.OrganizationId, patient, insertUser);
                        break;

                    default:
                        // Notification rules are skipped, so a step that has only such rules still
                        // ends in success.
                        continue;
                }

                if (response.HasError)
                {
                    // The first failed send is returned at once and later rules are not tried; a
                    // missing contact or template counts as a failure too.
                    return response;
                }
            }

            return ServiceResponseWithVoidOrError<SendCommunicationErrorCode>.Success();
        }

        /// <summary>
        /// The organization whose rules apply: the patient's, or the appointment's for a
        /// teleconsultation tied to an appointment.
        /// </summary>
        private async Task<int> GetCommunicationOrganizationIdAsync(Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            // Through null-conditional access, a teleconsultation without a clinical part, or one
            // with no appointment id, falls through to the patient's organization.
            if (teleconsultation.ClinicalTeleconsultation?.AppointmentId != null)
            {
                var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                return appointment.Organization.Id;
            }

            return patient.OrganizationId;
        }

        /// <summary>
        /// Passes the token, the app user identifier and the participant type on to
        /// GetNotificationsAsync, with null in the slot before the notification type.
        /// </summary>
        private Task<List<Notification>> CreateVideoCallNotificationsAsync(int genericId, Domain.Apps.Models.NotificationType notificationTypeDb, IEnumerable<Device> devices,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, string token, string appUserIdentifier, ParticipantType participantType)
        {
            return GetNotificationsAsync(devices, token, appUserIdentifier, genericId, teleconsultation, participantType, null, notificationTypeDb);
        }

        /// <summary>
        /// Hands the survey URL and the patient on to GetFinishTeleconsultationNotificationsAsync
        /// with the same device list.
        /// </summary>
        private Task<List<Notification>> CreateFinishTeleconsultationNotificationsAsync(int genericId, Domain.Apps.Models.NotificationType notificationTypeDb, IEnumerable<Device> devices,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, string appUserIdentifier, Patient patient, string surveyUrl)
        {
            return GetFinishTeleconsultationNotificationsAsync(devices, appUserIdentifier, surveyUrl, genericId, teleconsultation, patient, notificationTypeDb);
        }

        /// <summary>
        /// One "doctor is in the waiting room" notification per device with a push address. The
        /// specialty comes from the appointment's encounter, or stays the placeholder.
        /// </summary>
        private async Task<List<Notification>> CreatePatientInWaitingRoomNotificationsAsync(int genericId, Domain.Apps.Models.NotificationType notificationTypeDb, IEnumerable<Device> devices,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, string appUserIdentifier, TeleconsultationWaitingRoom waitingRoom, Patient patient)
        {
            // The custom field is read for this notification type and the teleconsultation id.
            var customField = await GetCustomFieldAsync(notificationTypeDb, teleconsultation.Id.ToString());

            var specialty = Specialty.CreateEmpty();
            // Without an appointment id the lookup runs with 0, and only the first encounter found
            // is used; an encounter without a specialty keeps the empty specialty.
            var encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0)).FirstOrDefault();
            if (encounter?.Specialty != null)
            {
                specialty = Specialty.Create(encounter.Specialty);
            }

            // The payload is serialized once, and the same JSON goes to every device; travel
            // countries become null when the teleconsultation has no country list.
            var payload = JsonConvert.SerializeObject(new NotificationPatientInWaitingRoom(
                    teleconsultation.Id,
                    teleconsultation.AppUserId,
                    appUserIdentifier,
                    patient.Id,
                    patient.Name,
                    specialty.Id,
                    specialty.Name,
                    teleconsultation.WaitingRoomId,
                    waitingRoom.DurationSlot,
                    teleconsultation.Type,
                    teleconsultation.TeleconsultationCreationMotives.Select(x => x.MotiveId).ToList(),
                    teleconsultation.Date,
                    teleconsultation.TeleconsultationTravelCountries?.Select(x => x.Country.CodeISO3166).ToList(),
                    waitingRoom.Requirements,
                    appUserIdentifier,
                    customField,
                    teleconsultation.ClinicalTeleconsultation?.AppointmentId),
                NotificationJsonSettings());

            // The notifications are only added to the repository here; the caller commits them.
            return AddNotifications(genericId, NotificationType.PatientInWaitingRoom, devices, payload);
        }

        /// <summary>
        /// Scheduling notifications use the patient id as their generic id, whereas the
        /// teleconsultation notifications above use the teleconsultation id.
        /// </summary>
        private Task<List<Notification>> CreateSchedulingAppointmentNotificationsAsync(int patientId, Domain.Apps.Models.NotificationType notificationTypeDb, IEnumerable<Device> devices, long appointmentId, int appUserId)
        {
            // Each wrapper supplies only the notification type and a payload factory; the factory
            // receives the custom field and the app user identifier, in that order.
            return CreateAppointmentNotificationsAsync(patientId, notificationTypeDb, devices, appointmentId, appUserId, NotificationType.SchedulingAppointment,
                (customField, patientIdentifier) => new NotificationSchedulingAppointment(appointmentId, customField, patientIdentifier));
        }

        private Task<List<Notification>> CreateSchedulingAppointmentAlertNotificationsAsync(int patientId, Domain.Apps.Models.NotificationType notificationTypeDb, IEnumerable<Device> devices, long appointmentId, int appUserId)
        {
            return CreateAppointmentNotificationsAsync(patientId, notificationTypeDb, devices, appointmentId, appUserId, NotificationType.SchedulingAppointmentAlert,
                (customField, patientIdentifier) => new NotificationSchedulingAppointmentAlert(appointmentId, customField, patientIdentifier));
        }

        /// <summary>
        /// Appointment notifications carry the appointment id, the custom field read for it and the
        /// identifier of the app user they are sent to.
        /// </summary>
        private async Task<List<Notification>> CreateAppointmentNotificationsAsync(int patientId, Domain.Apps.Models.NotificationType notificationTypeDb, IEnumerable<Device> devices,
            long appointmentId, int appUserId, NotificationType notificationType, Func<string, string, object> createPayload)
        {
            // Without a notification type row, the custom field is null instead of being looked
            // up.
            var customField = notificationTypeDb == null ? null : await GetCustomFieldAsync(notificationTypeDb, appointmentId.ToString());
            // An unknown app user id leaves the identifier in the payload null instead of failing.
            var appUser = await appUsersRepository.GetByIdAsync(appUserId);

            var payload = JsonConvert.SerializeObject(createPayload(customField, appUser?.Identifier), NotificationJsonSettings());

            return AddNotifications(patientId, notificationType, devices, payload);
        }

        private List<Notification> AddNotifications(int genericId, NotificationType notificationType, IEnumerable<Device> devices, string payload)
        {
            var notifications = new List<Notification>();
            // Devices with a null or empty push address are skipped, so the result can be shorter
            // than the device list, or empty.
            foreach (var device in devices.Where(x => !string.IsNullOrEmpty(x.NotificationSystemIdentifier)))
            {
                var notification = Notification.Create(genericId, notificationType, device, payload);
                // Each notification is both queued in the repository and returned, so callers can
                // commit and then send exactly these rows.
                notificationsRepository.Add(notification);
                notifications.Add(notification);
            }

            return notifications;
        }

        private static JsonSerializerSettings NotificationJsonSettings()
        {
            // Properties are camel-cased and the JSON carries no whitespace.
            // DateTimeZoneHandling.Local turns UTC values into local time before the format
            // applies, so the K specifier writes the local offset after the milliseconds.
            return new JsonSerializerSettings
            {
                ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() },
                Formatting = Formatting.None,
                DateFormatString = "yyyy-MM-dd'T'HH:mm:ss.fffK",
                DateTimeZoneHandling = DateTimeZoneHandling.Local
            };
        }

        /// <summary>
        /// Values for a teleconsultation e-mail: its date and value, the paying patient, the
        /// professional of its soap and the specialty of its appointment.
        /// </summary>
        private async Task<EmailData> GetTeleconsultationEmailDataAsync(int teleconsultationId)
        {
            // The teleconsultation is read again by id rather than taken from the caller.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(teleconsultationId);
            // The patient named in the e-mail is the teleconsultation's paying patient.
            var patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

            var doctorName = string.Empty;
            // The professional comes from the soap's person; with no soap id, no soap or no
            // person, the name stays empty.
            if (teleconsultation.ClinicalTeleconsultation?.SoapId != null)
            {
                var soap = await soapsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.SoapId.Value);
                var person = soap == null ? null : await personsRepository.GetByIdAsync(soap.PersonId);
                if (person != null)
                {
                    // A title is joined to the short name with one space, e.g. Title "Dr." gives
                    // "Dr. " followed by the short name; with no title, the short name alone is
                    // used.
                    doctorName = string.IsNullOrEmpty(person.Title) ? person.ShortName : string.Concat(person.Title, ' ', person.ShortName);
                }
            }

            // With no appointment id the lookup is made with 0, and the first encounter found
            // supplies the specialty.
            var encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0)).FirstOrDefault();

            // The encounter's specialty takes precedence, falling back to the teleconsultation's
            // own specialty and otherwise null; a teleconsultation without payment shows a value
            // of zero.
            return new EmailData
            {
                TeleconsultationDate = teleconsultation.Date,
                PatientName = patient?.Name,
                AppointmentDescription = encounter?.Specialty?.Name ?? teleconsultation.Specialty?.Name,
                TeleconsultationValue = teleconsultation.TeleconsultationPayment?.PaymentAmount ?? decimal.Zero,
                DoctorName = doctorName
            };
        }

        /// <summary>
        /// Values for an appointment e-mail: its start, its patient, its schedule owner and the
        /// specialty of its encounter.
        /// </summary>
        private async Task<EmailData> GetAppointmentEmailDataAsync(long appointmentId)
        {
            // The appointment is read by id, and the patient named is the appointment's own
            // patient.
            var appointment = await appointmentsRepository.GetByIdAsync(appointmentId);
            var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);
            var encounter = (await encountersRepository.GetByAppointmentAsync(appointmentId)).FirstOrDefault();

            // No value is set, so the value placeholder shows the decimal default of 0, printed as
            // 0,00.
            return new EmailData
            {
                TeleconsultationDate = appointment.Period.StartDate,
                PatientName = patient?.Name,
                AppointmentDescription = encounter?.Specialty?.Name,
                DoctorName = appointment.ScheduleOwner?.Name
            };
        }

        /// <summary>
        /// Fills the message template with the e-mail data and sends it to the patient's e-mail
        /// address through the legacy communications service.
        /// </summary>
        private async Task<ServiceResponseWithVoidOrError<SendCommunicationErrorCode>> SendEmailMessageAsync(int communicationServiceMessageTemplateId, int organizationId, Patient patient,
            long insertUser, EmailData emailData, string surveyUrl, string text = null)
        {
            // The e-mail address is checked first, before any template lookup, and a missing one
            // ends with missing_patient_contact.
            var emailAddress = patient.Contacts?.EmailAddress?.Address;
            if (string.IsNullOrEmpty(emailAddress))
            {
                return ServiceResponseWithVoidOrError<SendCommunicationErrorCode>.Error(
                    new ServiceErrorDetail<SendCommunicationErrorCode>(SendCommunicationErrorCode.missing_patient_contact));
            }

            var template = await GetMessageTemplateAsync(communicationServiceMessageTemplateId);
            if (template == null)
            {
                return ServiceResponseWithVoidOrError<SendCommunicationErrorCode>.Error(
                    new ServiceErrorDetail<SendCommunicationErrorCode>(SendCommunicationErrorCode.template_not_found));
            }

            // Title and body are filled with the same values; the date comes from the e-mail data,
            // so with null data the date placeholders are empty.
            var emailMessage = new EmailMessage
            {
                Title = FillTemplate(template.Title, patient, emailData, surveyUrl, text, emailData?.TeleconsultationDate),
                Message = FillTemplate(template.Contents, patient, emailData, surveyUrl, text, emailData?.TeleconsultationDate)
            };

            // The legacy service reports only true or false; false is logged with the template and
            // the patient and becomes fail_sending_email.
            var sent = await legacyService.SendEmailMessageAsync(patient.Id, organizationId, emailAddress, emailMessage.Title, emailMessage.Message, insertUser);
            if (!sent)
            {
                logger.LogWarning("Failed sending email template {TemplateId} to patient {PatientId}", communicationServiceMessageTemplateId, patient.Id);
                return ServiceResponseWithVoidOrError<SendCommunicationErrorCode>.Error("Failed sending email",
                    new ServiceErrorDetail<SendCommunicationErrorCode>(SendCommunicationErrorCode.fail_sending_email));
            }

            return ServiceResponseWithVoidOrError<SendCommunicationErrorCode>.Success();
        }

        /// <summary>
        /// Fills the SMS template and sends it to the patient's mobile number, in international
        /// format when it can be read as a number. The communication service identifier is the
        /// organization's audiovisual service definition (65810) read by the callers.
        /// </summary>
        private async Task<ServiceResponseWithVoidOrError<SendCommunicationErrorCode>> SendTextMessageAsync(long communicationServiceMessageTemplateId, int organizationId, Patient patient,
            long insertUser, string text = null, int? communicationServiceId = null, DateTime? appointmentDate = null)
        {
            // The mobile number check and the template lookup both come before any parsing, each
            // with its own error code.
            var mobilePhone = patient.Contacts?.MobilePhone;
            if (string.IsNullOrEmpty(mobilePhone))
            {
                return ServiceResponseWithVoidOrError<SendCommunicationErrorCode>.Error("Patient has no mobile phone",
                    new ServiceErrorDetail<SendCommunicationErrorCode>(SendCommunicationErrorCode.missing_patient_contact));
            }

            var template = await GetMessageTemplateAsync(communicationServiceMessageTemplateId);
            if (template == null)
            {
                return ServiceResponseWithVoidOrError<SendCommunicationErrorCode>.Error("Message template not found",
                    new ServiceErrorDetail<SendCommunicationErrorCode>(SendCommunicationErrorCode.template_not_found));
            }

            var phoneNumberUtil = PhoneNumberUtil.GetInstance();
            try
            {
                // A number without a country code is read as Portuguese and rewritten in E.164
                // form with the +351 prefix; a number with its own + prefix keeps its country.
                mobilePhone = phoneNumberUtil.Format(phoneNumberUtil.Parse(mobilePhone, "PT"), PhoneNumberFormat.E164);
            }
            catch (NumberParseException)
            {
                // Sent as stored; the SMS gateway decides.
            }

            // SMS never gets e-mail data, so the doctor, description and value placeholders become
            // empty and the patient name comes from the patient; [COMMUNICATION_SERVICE] gets the
            // id in invariant digits, or nothing when none is passed.
            var message = FillTemplate(template.Contents, patient, null, null, text, appointmentDate)
                .Replace("[COMMUNICATION_SERVICE]", communicationServiceId?.ToString(CultureInfo.InvariantCulture) ?? "");

            // A false result from the legacy service becomes fail_sending_sms.
            var sent = await legacyService.SendSmsMessageAsync(patient.Id, organizationId, mobilePhone, message, insertUser);
            if (!sent)
            {
                return ServiceResponseWithVoidOrError<SendCommunicationErrorCode>.Error("Failed sending sms",
                    new ServiceErrorDetail<SendCommunicationErrorCode>(SendCommunicationErrorCode.fail_sending_sms));
            }

            return ServiceResponseWithVoidOrError<SendCommunicationErrorCode>.Success();
        }

        private async Task<MessageTemplate> GetMessageTemplateAsync(long communicationServiceMessageTemplateId)
        {
            // Only non-deleted template rows are read; an unknown id gives no row, so the method
            // returns null, which both senders turn into template_not_found.
            const string query = @"SELECT Pk, Name, Title, Contents, IsSMSTemplate, Code
FROM M1SYSTEM.ViewCommunicationServiceMessageTemplate
WHERE Pk = @communicationServiceMessageTemplateId
  AND M1SysDeleted = 0";

            // A new connection is made for each lookup and disposed when the method ends; Dapper
            // opens it for the query.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            return await connection.QueryFirstOrDefaultAsync<MessageTemplate>(query, new { communicationServiceMessageTemplateId });
        }

        /// <summary>
        /// Replaces the template placeholders; dates use pt-PT formats, as in push messages.
        /// </summary>
        private static string FillTemplate(string template, Patient patient, EmailData emailData, string surveyUrl, string text, DateTime? date)
        {
            // The pt-PT culture gives a decimal comma, so a value of 25.5 prints as 25,50, and day
            // 5 of month 3 prints as 05-03 in the short date form. A null template yields an empty
            // string, and any missing value replaces its placeholder with nothing.
            var culture = CultureInfo.CreateSpecificCulture("pt-PT");
            return (template ?? string.Empty)
                .Replace("[PATIENT_NAME]", emailData?.PatientName ?? patient?.Name ?? "")
                .Replace("[DOCTOR_NAME]", emailData?.DoctorName ?? "")
                .Replace("[APPOINTMENT_DESCRIPTION]", emailData?.AppointmentDescription ?? "")
                .Replace("[TELECONSULTATION_VALUE]", emailData == null ? "" : emailData.TeleconsultationValue.ToString("0.00", culture))
                .Replace("[APPOINTMENT_SHORT_DATE]", date?.ToString("dd-MM", culture) ?? "")
                .Replace("[APPOINTMENT_LONG_DATE]", date?.ToString("dd/MM/yyyy", culture) ?? "")
                .Replace("[APPOINTMENT_SHORT_TIME]", date?.ToString("HH:mm", culture) ?? "")
                .Replace("[SURVEY_URL]", surveyUrl ?? "")
                .Replace("[TEXT]", text ?? "");
        }
    }
}
