/*
 * Sends the missed check-in communications for a teleconsultation. It first settles which
 * organization's rules apply, then loads that organization's active communication rules for a step
 * chosen by whether the payment amount is zero. Each rule runs in turn, either as a push
 * notification to the app user's logged-on devices or as a text message to the patient.
 * Notifications are created and committed through the unit of work before they are sent. Text
 * messages use a message code that an appointment's organization can override through a stored
 * procedure.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public partial class CommunicationsService : ICommunicationsService
    {
        public async Task MissCheckInAsync(Domain.Patients.Models.Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser)
        {
            // This defaults to the patient's organization and is replaced only for a scheduled
            // teleconsultation that carries an appointment id.
            int organizationId = patient.OrganizationId;
            // if teleconsultation is clinical, we use appointment organization in order to allow for online appointments
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED && teleconsultation.ClinicalTeleconsultation.AppointmentId.HasValue)
            {
                Domain.Scheduling.Appointment.Models.Appointment appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                organizationId = appointment.Organization.Id;
            }

            // A payment amount of exactly zero selects MissCheckIn, and any other amount, such as
            // 15.00, selects MissCheckInPay.
            List<CommunicationRule> communicationRules =
                await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId,
                        teleconsultation.TeleconsultationPayment.PaymentAmount == decimal.Zero
                        ? CommunicationStep.MissCheckIn
                        : CommunicationStep.MissCheckInPay);

            List<AppUserDeviceLink> appUserDeviceLink =
                await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            // Only links flagged IsLoggedOn supply devices, and Distinct drops a device that is
            // linked more than once, using the Device type's equality. The query is deferred, so
            // it runs when notifications are created.
            IEnumerable<Device> devices = appUserDeviceLink.Where(x => x.IsLoggedOn).Select(x => x.Device).Distinct();

            // Rules are awaited one at a time. A rule whose CommunicationType matches neither case
            // does nothing.
            foreach (CommunicationRule communicationRule in communicationRules)
            {
                int messageCode;

                switch (communicationRule.CommunicationType)
                {
                    case CommunicationType.Notification:
                        // The notification type is loaded before the device-link check, and
                        // NotificationType.Value is read without a check, so notification rules
                        // are expected to carry a type.
                        Domain.Apps.Models.NotificationType notificationType =
                            await notificationTypesRepository.GetByIdAsync(communicationRule.NotificationType.Value);

                        // The AppUser is taken from the first device link, so the rule is skipped
                        // when the user has no device links at all.
                        if (appUserDeviceLink.Count == 0)
                        {
                            logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no device links found for app user", communicationRule.NotificationType.Value, teleconsultation.Id);
                            break;
                        }

                        List<Notification> notifications =
                            await CreateMissCheckInNotificationsAsync(teleconsultation.Id, notificationType, devices, teleconsultation,
                                    appUserDeviceLink.First().AppUser.Identifier, teleconsultation.TeleconsultationWaitingRoom, patient);

                        // An empty list is only logged. The commit and the send still go ahead
                        // with no notifications.
                        if (notifications.Count == 0)
                        {
                            logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", communicationRule.NotificationType.Value, teleconsultation.Id);
                        }

                        // Committing first stores the created notifications before any send is
                        // attempted.
                        await unitOfWork.CommitAsync();

                        await SendNotification(communicationRule, notifications, notificationType, new NotificationData() { AppointmentDate = teleconsultation.Date, ContactType = Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION });
                        break;
                    case CommunicationType.Sms:
                        // 10 is the code used when the teleconsultation has no appointment id or
                        // the lookup finds no value.
                        messageCode = 10;
                        // Unlike the organization choice above, this does not check the
                        // teleconsultation type. Any teleconsultation with an appointment id gets
                        // the lookup.
                        if (teleconsultation?.ClinicalTeleconsultation?.AppointmentId != null)
                        {
                            Domain.Scheduling.Appointment.Models.Appointment appointment =
                                await appointmentsRepository.GetByIdAsync(
                                        teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);

                            // The connection is disposed when this if block ends, and it is used
                            // only for the one lookup.
                            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
                            // The organisation-level definition replaces the default code of 10.
                            // If the procedure returns no row, the default of 10 is kept.
                            messageCode = await connection.QueryFirstOrDefaultAsync<int?>(
                                "EXEC M1ORGANIZATION.SpGetDefinitionValue @PkDefinition = 65810, @PkOrganization = @pkOrganization,\r\n     @PkOrganicUnit=null, @PkPlace = null, @PkProfile = null, @PkPerson = null,\r\n     @PkClinicalProcedureProduct = null, @PkScheduleOwner = null,\r\n     @PkBillingEntity = null, @PkGenericScope = null",
                                new { pkOrganization = appointment.Organization.Id }) ?? messageCode;
                        }

                        // The message goes out with organizationId as resolved above, while the
                        // code lookup used the appointment's organization. These can differ for a
                        // non-scheduled teleconsultation that has an appointment.
                        ServiceResponseWithVoidOrError<SendCommunicationErrorCode> response =
                            await SendTextMessageAsync(communicationRule.CommunicationServiceMessageTemplateId.Value,
                                    organizationId, patient, insertUser, null, messageCode, teleconsultation?.Date);

                        // A failed send is only logged, and the loop moves on to the next rule.
                        if (response.HasError)
                        {
                            logger.LogWarning("Failed sending sms due to {errorMessage}",
                                response.Message);
                        }

                        break;
                }
            }
        }
    }
}
