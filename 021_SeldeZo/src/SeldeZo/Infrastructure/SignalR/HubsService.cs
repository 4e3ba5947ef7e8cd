/*
 * Sends server-initiated notifications to clients of six SignalR hubs through their hub contexts,
 * so code outside a hub call can reach connected groups. Every method picks one hub, sends one
 * typed client call to a group the caller names, awaits it and then writes a debug log. A failed
 * send throws to the caller and the log is skipped. Group names must match the ones the hubs use
 * in Connect, such as a teleconsultation or payment id in invariant digits, or a user key.
 */
using System;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using SDK.SignalRHubs.Clients;

namespace SeldeZo.Infrastructure.SignalR
{
    public class HubsService : IHubsService
    {
        /// <summary>
        /// Each context is typed by hub and client interface, so sends call interface methods
        /// instead of method-name strings.
        /// </summary>
        private readonly IHubContext<FilesHub, IFilesHubClient> filesClients;
        private readonly IHubContext<EventsHub, IEventsHubClient> eventsClients;
        private readonly IHubContext<TeleconsultationWaitingTimesHub, ITeleconsultationWaitingTimesHubClient> teleconsultationWaitingTimesClients;
        private readonly IHubContext<TeleconsultationPaymentsHub, ITeleconsultationPaymentsHubClient> teleconsultationPaymentsClients;
        private readonly IHubContext<HandyHub, IHandyHubClient> handyClients;
        private readonly IHubContext<WallHub, IWallHubClient> wallClients;
        private readonly ILogger<HubsService> logger;

        public HubsService(
            IHubContext<FilesHub, IFilesHubClient> filesClients,
            IHubContext<EventsHub, IEventsHubClient> eventsClients,
            IHubContext<TeleconsultationWaitingTimesHub, ITeleconsultationWaitingTimesHubClient> teleconsultationWaitingTimesClients,
            IHubContext<TeleconsultationPaymentsHub, ITeleconsultationPaymentsHubClient> teleconsultationPaymentsClients,
            IHubContext<HandyHub, IHandyHubClient> handyClients,
            IHubContext<WallHub, IWallHubClient> wallClients,
            ILogger<HubsService> logger)
        {
            this.filesClients = filesClients;
            this.eventsClients = eventsClients;
            this.teleconsultationWaitingTimesClients = teleconsultationWaitingTimesClients;
            this.teleconsultationPaymentsClients = teleconsultationPaymentsClients;
            this.handyClients = handyClients;
            this.wallClients = wallClients;
            this.logger = logger;
        }

        /// <summary>
        /// Goes to the events hub group with the teleconsultation id and the added person's name.
        /// </summary>
        public async Task AddPersonAsync(string group, int teleconsultationId, string personName)
        {
            await eventsClients.Clients.Group(group)
                .AddPerson(teleconsultationId, personName);
            
            logger.LogDebug("Sent event notifying that a person was added to teleconsultation {TeleconsultationId}", teleconsultationId);
        }

        /// <summary>
        /// Uses Cancel on the events hub, unlike CancelTeleconsultationAsync, which sends Cancel
        /// through the waiting-times hub.
        /// </summary>
        public async Task PatientLeftTeleconsultationAsync(string group, int teleconsultationId)
        {
            await eventsClients.Clients.Group(group).Cancel(teleconsultationId);
            
            logger.LogDebug("Sent event notifying that the patient left teleconsultation {TeleconsultationId}", teleconsultationId);
        }

        /// <summary>
        /// Makes the same ReceiveFile call the file-added worker sends, but here the caller chooses
        /// the group.
        /// </summary>
        public async Task ReceiveFileAsync(string group, int teleconsultationId, string fileId)
        {
            await filesClients.Clients.Group(group).ReceiveFile(teleconsultationId, fileId);

            logger.LogDebug("Sent event notifying that file {FileId} was added to teleconsultation {TeleconsultationId}", fileId, teleconsultationId);
        }

        public async Task UpdateTimeAsync(string group, int teleconsultationId, DateTime estimatedConsultationDateTime)
        {
            // The K specifier adds Z for a UTC value, an offset such as +01:00 for a local one and
            // nothing for an unspecified Kind, so the DateTime the caller passes decides the zone
            // suffix.
            await teleconsultationWaitingTimesClients.Clients.Group(group)
                .UpdateTime(teleconsultationId, estimatedConsultationDateTime.ToString("yyyy-MM-dd'T'HH:mm:ss.fffK"));

            logger.LogDebug("Sent event notifying that teleconsultation {TeleconsultationId} estimated datetime is at {EstimatedWaitingTime}", teleconsultationId, estimatedConsultationDateTime);
        }

        /// <summary>
        /// AboutToBegin, Cancel, Finish, UpdateTime and StateUpdate all go through the
        /// waiting-times hub, so a group that joined it sees the whole waiting lifecycle of one
        /// teleconsultation.
        /// </summary>
        public async Task AboutToBeginAsync(string group, int teleconsultationId)
        {
            await teleconsultationWaitingTimesClients.Clients.Group(group).AboutToBegin(teleconsultationId);

            logger.LogDebug("Sent event notifying that teleconsultation {TeleconsultationId} is about to begin", teleconsultationId);
        }

        public async Task CancelTeleconsultationAsync(string group, int teleconsultationId)
        {
            await teleconsultationWaitingTimesClients.Clients.Group(group).Cancel(teleconsultationId);

            logger.LogDebug("Sent event notifying that teleconsultation {TeleconsultationId} was cancelled", teleconsultationId);
        }

        public async Task FinishTeleconsultationAsync(string group, int teleconsultationId)
        {
            await teleconsultationWaitingTimesClients.Clients.Group(group).Finish(teleconsultationId);

            logger.LogDebug("Sent event notifying that teleconsultation {TeleconsultationId} was finished", teleconsultationId);
        }

        /// <summary>
        /// Forwards the push kit identifier with the id on the events hub, which tells the group
        /// which patient device answered.
        /// </summary>
        public async Task AnswerCallAsync(string group, int teleconsultationId, string pushKitNotificationSystemIdentifier)
        {
            await eventsClients.Clients.Group(group).AnswerCall(teleconsultationId, pushKitNotificationSystemIdentifier);

            logger.LogDebug("Sent event notifying that teleconsultation {TeleconsultationId} was answered by patient using mobile with push kit {PushKitNotificationSystemIdentifier}", teleconsultationId, pushKitNotificationSystemIdentifier);
        }

        /// <summary>
        /// The enum travels as its name through ToString; a value with no named member would be
        /// sent as its number.
        /// </summary>
        public async Task UpdatePaymentStateAsync(string group, int paymentId, TeleconsultationPaymentState paymentState)
        {
            await teleconsultationPaymentsClients.Clients.Group(group).UpdateState(paymentId, paymentState.ToString());

            logger.LogDebug("Sent event notifying that payment {PaymentId} state was updated to {PaymentState}", paymentId, paymentState);
        }

        /// <summary>
        /// ResetPayment carries no arguments and paymentId is used only in the log, so the group
        /// name alone identifies the payment.
        /// </summary>
        public async Task ResetPaymentAsync(string group, int paymentId)
        {
            await teleconsultationPaymentsClients.Clients.Group(group).ResetPayment();

            logger.LogDebug("Sent event notifying that payment {PaymentId} was reseted", paymentId);
        }

        /// <summary>
        /// As in ResetPaymentAsync, the client call takes no arguments and the id only feeds the
        /// log.
        /// </summary>
        public async Task SurveyCompletedAsync(string group, int teleconsultationId)
        {
            await eventsClients.Clients.Group(group).SurveyCompleted();

            logger.LogDebug("Sent event notifying that survey for teleconsultation {TeleconsultationId} was completed", teleconsultationId);
        }
        
        /// <summary>
        /// Sends the state's enum name as a string, as UpdatePaymentStateAsync does.
        /// </summary>
        public async Task StateUpdateAsync(string group, int teleconsultationId, CurrentTeleconsultationState currentTeleconsultationState)
        {
            await teleconsultationWaitingTimesClients.Clients.Group(group)
                .StateUpdate(teleconsultationId, currentTeleconsultationState.ToString());

            logger.LogDebug("Sent event notifying that teleconsultation {TeleconsultationId} state changed to {TeleconsultationState}", teleconsultationId, currentTeleconsultationState);
        }

        /// <summary>
        /// The Handy methods send to the HandyHub group, which HandyHub.Connect names after a user
        /// Guid, so group here is expected to be that user key, as the logs show.
        /// </summary>
        public async Task SubmitTextAsync(string group, string text)
        {
            await handyClients.Clients.Group(group).SubmitText(text);

            logger.LogDebug("Sent event notifying M1 that Handy sent text for user {PkUser}", group);
        }

        public async Task SubmitImageAsync(string group, byte[] image)
        {
            await handyClients.Clients.Group(group).SubmitImage(image);

            logger.LogDebug("Sent event notifying M1 that Handy sent an image for user {PkUser}", group);
        }

        /// <summary>
        /// TextInputActivityEnter and ImageInputActivityEnter carry no payload; the group alone
        /// says which user's device reacts.
        /// </summary>
        public async Task TextInputActivityEnterAsync(string group)
        {
            await handyClients.Clients.Group(group).TextInputActivityEnter();

            logger.LogDebug("Sent event notifying Handy that M1 opened text input for user {PkUser}", group);
        }

        public async Task ImageInputActivityEnterAsync(string group)
        {
            await handyClients.Clients.Group(group).ImageInputActivityEnter();

            logger.LogDebug("Sent event notifying Handy that M1 opened image input for user {PkUser}", group);
        }

        public async Task PatientActivityEnterAsync(string group, int patientId)
        {
            await handyClients.Clients.Group(group).PatientActivityEnter(patientId);

            logger.LogDebug("Sent event notifying Handy that M1 opened patient {PatientId} for user {PkUser}", patientId, group);
        }

        /// <summary>
        /// ActivityLeave has no payload and pairs with the three ActivityEnter calls above.
        /// </summary>
        public async Task ActivityLeaveAsync(string group)
        {
            await handyClients.Clients.Group(group).ActivityLeave();

            logger.LogDebug("Sent event notifying Handy that M1 left an activity for user {PkUser}", group);
        }

        /// <summary>
        /// The configuration code is both the wall group name and the payload, so clients must have
        /// joined WallHub with that exact code.
        /// </summary>
        public async Task SendConfigurationUpdateAsync(string configurationCode)
        {
            await wallClients.Clients.Group(configurationCode).ConfigurationUpdate(configurationCode);
            
            logger.LogDebug("Sent event notifying that wall configuration {ConfigurationCode} was altered", configurationCode);
        }

        /// <summary>
        /// Here the group and the payload differ: groupName picks the wall clients and pkLocation
        /// tells them which location's list changed.
        /// </summary>
        public async Task SendPatientListUpdateAsync(string groupName, string pkLocation)
        {
            await wallClients.Clients.Group(groupName).PatientListUpdate(pkLocation);
            
            logger.LogDebug("Sent event notifying that patient list containing location {PkLocation} was updated", pkLocation);
        }
    }
}
