/*
 * Runs the communications for a cancelled teleconsultation. It first picks the organization whose
 * rules apply and the communication step, then loads that organization's active rules for the step
 * and acts on each one in turn. Notification rules create notifications for the app user's
 * logged-on devices, commit them through the unit of work and then send them. SMS rules resolve a
 * communication service id, from a stored procedure where an appointment exists, and send a text
 * message. An empty notification result or an SMS error response is logged as a warning and does
 * not stop the loop.
 */
using System;
using Microsoft.Extensions.Logging;
using Dapper;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using System.Linq;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using System.Collections.Generic;
using API.Services.Responses;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Patients.Models;
using EvbeRen.Interfaces;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using ContactType = SeldeZo.Domain.Scheduling.Appointment.Models.Enums.ContactType;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public partial class CommunicationsService : ICommunicationsService
    {
        public async Task CancelAsync(Patient patient, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser, Motive teleconsultationStateMotive)
        {
            // The patient's organization is the default. A scheduled teleconsultation with a
            // linked appointment uses the appointment's organization instead, so rules are looked
            // up for the organization that owns the appointment.
            int organizationId = patient.OrganizationId;
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED && teleconsultation.ClinicalTeleconsultation.AppointmentId != null)
            {
                Domain.Scheduling.Appointment.Models.Appointment appointment = await appointmentsRepository.GetByIdAsync((long)teleconsultation.ClinicalTeleconsultation.AppointmentId);
                organizationId = appointment.Organization.Id;
            }

            // A Cancel motive is split by payment. An amount of zero keeps Cancel, and any other
            // amount, for example 15.00, becomes CancelPay. Any other motive step is cast and used
            // as it is.
            CommunicationStep communicationStep = teleconsultationStateMotive.CommunicationStep == CommunicationStep.Cancel ?
                (teleconsultation.TeleconsultationPayment.PaymentAmount == decimal.Zero ? CommunicationStep.Cancel : CommunicationStep.CancelPay ) :
                (CommunicationStep) teleconsultationStateMotive.CommunicationStep;

            // An empty list of rules means nothing is sent and the method simply returns.
            List<CommunicationRule> communicationRules = await communicationRulesRepository.GetActiveByOrganizationAndStepAsync(organizationId, communicationStep);
            // Only devices with a logged-on link are kept. Distinct drops repeats when one device
            // has several links, and the same set is reused for every notification rule.
            IEnumerable<Device> devices = (await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId)).Where(x => x.IsLoggedOn).Select(x => x.Device).Distinct();
            foreach (CommunicationRule communicationRule in communicationRules)
            {
                if (communicationRule.CommunicationType == CommunicationType.Notification)
                {
                    Domain.Apps.Models.NotificationType notificationType = await notificationTypesRepository.GetByIdAsync((Domain.Apps.Models.Enums.NotificationType)communicationRule.NotificationType);

                    List<Domain.Apps.Models.Notification> createdNotifications = await CreateCancelledTeleconsultationNotificationsAsync(teleconsultation.Id, notificationType, devices, teleconsultation);
                    // An empty list means no device could be targeted. This is only logged, and
                    // the commit and send below still run.
                    if (createdNotifications.Count == 0)
                    {
                        logger.LogWarning("Failed create notification {notificationType} for teleconsultation {TeleconsultationId}: no devices found with notification system identifier", Domain.Apps.Models.Enums.NotificationType.CancelledTeleconsultation, teleconsultation.Id);
                    }

                    // The commit happens before sending, so the notifications are stored before
                    // they are dispatched.
                    await unitOfWork.CommitAsync();

                    await SendNotification(communicationRule, createdNotifications, notificationType, new NotificationData
                    {
                        AppointmentDate = teleconsultation.Date,
                        ContactType = ContactType.TELECONSULTATION
                    });
                }

                if (communicationRule.CommunicationType == CommunicationType.Sms)
                {
                    // This value is kept when there is no linked appointment or when the procedure
                    // returns no value.
                    int idCancelledTeleconsultationNotification = 10;
                    // Unlike the organization choice above, this check ignores the
                    // teleconsultation type, so any linked appointment triggers the lookup for its
                    // organization.
                    if (teleconsultation?.ClinicalTeleconsultation?.AppointmentId != null)
                    {
                        Domain.Scheduling.Appointment.Models.Appointment appointment = await appointmentsRepository.GetByIdAsync((long)teleconsultation.ClinicalTeleconsultation.AppointmentId);

                        await using (SqlConnection sqlConnection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                        {
                            // When the procedure yields no rows, the default of 10 is kept.
                            idCancelledTeleconsultationNotification = await sqlConnection
                                .QueryFirstOrDefaultAsync<int?>(@"EXEC M1ORGANIZATION.SpGetDefinitionValue @PkDefinition = 65810, @PkOrganization = @pkOrganization,
     @PkOrganicUnit=null, @PkPlace = null, @PkProfile = null, @PkPerson = null,
     @PkClinicalProcedureProduct = null, @PkScheduleOwner = null,
     @PkBillingEntity = null, @PkGenericScope = null", new { pkOrganization = appointment.Organization.Id}) ?? idCancelledTeleconsultationNotification;
                        }
                    }

                    // The organization chosen at the top is passed along, while the service id may
                    // come from the appointment organization's setting.
                    ServiceResponseWithVoidOrError<SendCommunicationErrorCode> messageResponse = await SendTextMessageAsync((long)communicationRule.CommunicationServiceMessageTemplateId, organizationId, patient, insertUser, communicationServiceId: idCancelledTeleconsultationNotification, appointmentDate: teleconsultation?.Date);
                    if (messageResponse.HasError)
                    {
                        // A failed send is only logged, and the loop goes on to the next rule.
                        logger.LogWarning("Failed sending sms due to {errorMessage}", messageResponse.Message);
                    }
                }
            }
        }
    }
}
