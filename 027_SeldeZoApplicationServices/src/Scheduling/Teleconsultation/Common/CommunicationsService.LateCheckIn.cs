/*
 * Sends a teleconsultation's late check-in communications. It settles the organisation, loads that
 * organisation's active communication rules for the late check-in step, and handles each rule as a
 * push notification or an SMS. Notification rules create records for the user's logged-on devices
 * through CreateLateCheckInNotificationsAsync, commit them through the unit of work and then send
 * them. SMS rules work out an appointment type identifier and call SendTextMessageAsync. A missing
 * device link, an empty notification list or an SMS error is logged as a warning, and the loop
 * goes on to the next rule.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Dapper;
using AutoMapper;
using API.UnitOfWork;
using API.Services.Responses;
using SeldeZo.CrossCutting;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{

    public partial class CommunicationsService : ICommunicationsService
    {
        /// <summary>
        /// insertUser is used only by the SMS path, which forwards it to SendTextMessageAsync.
        /// </summary>
        public async Task LateCheckInAsync(
            Patient patient,
            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser)
        {
            // The patient's organisation is the default. It is replaced only for a scheduled
            // teleconsultation that has an appointment, and the result is used both for rule
            // lookup and for SMS sending.
            var organizationId = patient.OrganizationId;
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED &&
                teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
            {
                var appointment = await this.appointmentsRepository.GetByIdAsync(
                    teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                organizationId = appointment.Organization.Id;
            }

            // The step depends on payment: an amount of 0.00 selects LateCheckIn and 15.00 selects
            // LateCheckInPay. Decimal equality ignores scale, so 0.00m equals decimal.Zero.
            var communicationRules = await this.communicationRulesRepository.GetActiveByOrganizationAndStepAsync(
                organizationId,
                teleconsultation.TeleconsultationPayment.PaymentAmount == decimal.Zero
                    ? CommunicationStep.LateCheckIn
                    : CommunicationStep.LateCheckInPay);

            var appUserDeviceLinks = await this.appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);
            // Only logged-on links count. Distinct drops a device linked more than once, going by
            // the Device type's equality.
            var devices = appUserDeviceLinks.Where(x => x.IsLoggedOn).Select(x => x.Device).Distinct();

            foreach (var communicationRule in communicationRules)
            {
                // A rule of any other communication type matches no case and is skipped without a
                // log.
                switch (communicationRule.CommunicationType)
                {
                    case CommunicationType.Notification:
                        // The rule must carry a notification type, since .Value on an empty
                        // nullable throws.
                        var notificationType =
                            await this.notificationTypesRepository.GetByIdAsync(communicationRule.NotificationType.Value);

                        // The app user identifier comes from the first device link, so the rule is
                        // skipped when the user has no device links at all.
                        if (appUserDeviceLinks.Count == 0)
                        {
                            this.logger.LogWarning(
                                "Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no device links found for app user",
                                communicationRule.NotificationType.Value,
                                teleconsultation.Id);
                            break;
                        }

                        // The identifier is taken from the first link whether or not it is logged
                        // on. The device set has already been filtered to logged-on devices, so it
                        // can be empty even when links exist.
                        var notifications = await this.CreateLateCheckInNotificationsAsync(
                            teleconsultation.Id,
                            notificationType,
                            devices,
                            teleconsultation,
                            appUserDeviceLinks.First().AppUser.Identifier,
                            teleconsultation.TeleconsultationWaitingRoom,
                            patient);

                        // An empty result is only logged. The commit and the send below still run.
                        if (notifications.Count == 0)
                        {
                            this.logger.LogWarning(
                                "Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier",
                                communicationRule.NotificationType.Value,
                                teleconsultation.Id);
                        }

                        // Notification records are persisted before dispatch, so they exist even
                        // if sending fails.
                        await this.unitOfWork.CommitAsync();

                        await this.SendNotification(
                            communicationRule,
                            notifications,
                            notificationType,
                            new NotificationData
                            {
                                AppointmentDate = teleconsultation.Date,
                                ContactType = ContactType.TELECONSULTATION
                            });

                        break;

                    case CommunicationType.Sms:
                        // Unlike the check at the top of the method, this tests only for an
                        // appointment id and not for the SCHEDULED type.
                        var isScheduledAppointment =
                            teleconsultation?.ClinicalTeleconsultation?.AppointmentId != null;

                        var appointmentTypeId = 10;

                        if (isScheduledAppointment)
                        {
                            var appointment = await this.appointmentsRepository.GetByIdAsync(
                                teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);

                            // With await using, the connection is disposed when the if block ends.
                            await using var conn = new SqlConnection(this.connectionStrings.GarvaTecConnectionString);

                            // Reads the organisation's configured value for this definition; when
                            // the procedure returns no row, the default of 10 is kept.
                            appointmentTypeId = await conn.QueryFirstOrDefaultAsync<int?>(
                                @"EXEC M1ORGANIZATION.SpGetDefinitionValue @PkDefinition = 65810, @PkOrganization = @pkOrganization,
     @PkOrganicUnit=null, @PkPlace = null, @PkProfile = null, @PkPerson = null,
     @PkClinicalProcedureProduct = null, @PkScheduleOwner = null,
     @PkBillingEntity = null, @PkGenericScope = null", new
                                {
                                    pkOrganization = appointment.Organization.Id
                                }) ?? appointmentTypeId;
                        }

                        // The organisation passed here is the one chosen at the top of the method,
                        // not the appointment organisation used for the definition lookup above.
                        // The two can differ when the teleconsultation is not of SCHEDULED type.
                        var sendTextMessageResult = await this.SendTextMessageAsync(
                            communicationRule.CommunicationServiceMessageTemplateId.Value,
                            organizationId,
                            patient,
                            insertUser,
                            null,
                            appointmentTypeId,
                            teleconsultation?.Date);

                        // A failed SMS is logged only, so the remaining rules are still processed.
                        if (sendTextMessageResult.HasError)
                        {
                            this.logger.LogWarning("Failed sending sms due to {errorMessage}", sendTextMessageResult.Message);
                        }

                        break;
                }
            }
        } 
    }
}
