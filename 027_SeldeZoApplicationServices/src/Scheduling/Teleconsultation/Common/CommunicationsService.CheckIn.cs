/*
 * Sends the check-in communications for a teleconsultation. It first picks the organization,
 * taking the linked appointment's organization for scheduled teleconsultations. It then loads that
 * organization's active rules for the free or paid check-in step and carries out each rule as a
 * push notification or an SMS. Notifications are built for the app user's logged-on devices,
 * committed through the unit of work and then sent. SMS rules look up a speciality id with a
 * stored procedure before sending a templated text, and the failure cases checked here are logged
 * as warnings.
 */
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.CrossCutting;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    /// <summary>
    /// Class <c>CommunicationsService</c> models a service to sen notifications and do logic from commutnications.
    /// </summary>
    public partial class CommunicationsService : ICommunicationsService
    {
        /// <summary>
        /// Needs a non-null TeleconsultationPayment. ClinicalTeleconsultation is read only when the
        /// type is SCHEDULED. insertUser is passed on only to the SMS send.
        /// </summary>
        public async Task CheckInAsync(
            SeldeZo.Domain.Patients.Models.Patient patient,
            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser)
        {
            int organizationId = patient.OrganizationId;
            // The patient's organization is the default. Because of the short-circuit &&,
            // ClinicalTeleconsultation is not touched for unscheduled teleconsultations.
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED && teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
            {
                var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                organizationId = appointment.Organization.Id;
            }

            // A payment of 0.00 selects CheckIn, while any other amount, such as 25.50, selects
            // CheckInPay, so free and paid check-ins use separate rule sets.
            List<CommunicationRule> communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId,
                teleconsultation.TeleconsultationPayment.PaymentAmount == decimal.Zero ?
                    CommunicationStep.CheckIn :
                    CommunicationStep.CheckInPay);

            List<AppUserDeviceLink> appUserDeviceLinks = await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            // Only logged-on links count, and Distinct drops devices that compare equal. The query
            // is lazy and is enumerated when the notifications are created.
            IEnumerable<Domain.Apps.Models.Device> devices = appUserDeviceLinks
                .Where(x => x.IsLoggedOn)
                .Select(x => x.Device)
                .Distinct();

            foreach (CommunicationRule communicationRule in communicationRules)
            {
                switch (communicationRule.CommunicationType)
                {
                    case CommunicationType.Notification:
                        // Notification rules must carry a NotificationType, because .Value on a
                        // null one throws InvalidOperationException.
                        Domain.Apps.Models.NotificationType notificationType = await notificationTypesRepository.GetByIdAsync(communicationRule.NotificationType.Value);

                        // A push needs at least one device link, since First() below takes the
                        // app user from it.
                        if (appUserDeviceLinks.Count == 0)
                        {
                            logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no device links found for app user",
                                 communicationRule.NotificationType.Value, teleconsultation.Id);
                            // This break leaves only the switch, so the remaining rules are still
                            // processed.
                            break;
                        }

                        List<Notification> notifications = await CreatePatientCanCheckInNotificationsAsync(teleconsultation.Id, notificationType, devices,
                            teleconsultation, appUserDeviceLinks.First().AppUser.Identifier, teleconsultation.TeleconsultationWaitingRoom, patient);

                        // An empty result is only logged, and the commit and send below still run.
                        if (notifications.Count == 0)
                        {
                            logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier",
                                 communicationRule.NotificationType.Value, teleconsultation.Id);
                        }

                        // Committing before sending means the created notifications are stored
                        // even if sending fails.
                        await unitOfWork.CommitAsync();

                        await SendNotification(communicationRule, notifications, notificationType, new NotificationData
                        {
                            AppointmentDate = teleconsultation.Date,
                            ContactType = ContactType.TELECONSULTATION
                        });
                        break;
                    case CommunicationType.Sms:
                        // Used as the communication service id when there is no appointment or the
                        // procedure returns no value.
                        int specialityId = 10;
                        long? appointmentId = teleconsultation?.ClinicalTeleconsultation?.AppointmentId;
                        if (appointmentId != null)
                        {
                            var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);

                            // The await using disposes the connection when this if block ends.
                            await using var oracleConnection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
                            // Only the organization is bound as a parameter, and every other scope
                            // argument is passed as null.
                            var specialtyQuery = "EXEC M1ORGANIZATION.SpGetDefinitionValue @PkDefinition = 65810, @PkOrganization = @pkOrganization,\r\n" +
                            "     @PkOrganicUnit=null, @PkPlace = null, @PkProfile = null, @PkPerson = null,\r\n" +
                            "     @PkClinicalProcedureProduct = null, @PkScheduleOwner = null,\r\n" +
                            "     @PkBillingEntity = null, @PkGenericScope = null";
                            // When the procedure yields no row, the default speciality is kept.
                            var specialty = await oracleConnection.QueryFirstOrDefaultAsync<int?>(specialtyQuery, new { pkOrganization = appointment.Organization.Id }) ?? specialityId;
                            specialityId = specialty;
                        }
                        // Uses the resolved organizationId, so a scheduled teleconsultation's SMS
                        // goes out under the appointment's organization. The rule must have a
                        // template id, or .Value throws.
                        var textMessageResult =
                        await SendTextMessageAsync(communicationRule.CommunicationServiceMessageTemplateId!.Value, organizationId, patient, insertUser, communicationServiceId: specialityId, appointmentDate: teleconsultation?.Date);

                        if (textMessageResult.HasError)
                        {
                            // A failed SMS is logged and the loop continues with the next rule.
                            logger.LogWarning("Failed sending sms due to {errorMessage}", textMessageResult.Message);
                        }
                        break;
                }
            }
        }
    }
}
