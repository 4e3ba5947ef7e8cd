/*
 * Background loop that reads file-added messages from a queue through IAmazonClientSQS. It
 * forwards each one as a ReceiveFile call to the FilesHub group of the user linked to the
 * teleconsultation. For each message, the JSON body is deserialized, the user key is looked up in
 * SQL and the SignalR call is sent; only then is the message deleted. Nothing runs when the AWS
 * settings have no connection. Errors are logged and the loop carries on until the stopping token
 * is cancelled.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Infrastructure.SignalR;
using SeldeZo.Infrastructure.TeleconsultationFilesQueues.Models;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using SDK.SignalRHubs.Clients;

namespace SeldeZo.Infrastructure.TeleconsultationFilesQueues
{
    public class TeleconsultationFileAddedWorkerService : BackgroundService
    {
        private readonly ILogger<TeleconsultationFileAddedWorkerService> logger;
        private readonly IAmazonClientSQS amazonSQS;
        private readonly IHubContext<FilesHub, IFilesHubClient> filesClients;
        private readonly AWSSettings awsSettings;
        private readonly QueueSettings queueSettings;
        private readonly ConnectionStrings connectionStrings;

        public TeleconsultationFileAddedWorkerService(
            ILogger<TeleconsultationFileAddedWorkerService> logger,
            IAmazonClientSQS amazonSQS,
            IOptions<ConnectionStrings> connectionStringOptions,
            IOptions<QueueSettings> queueSettingsOptions,
            IHubContext<FilesHub, IFilesHubClient> filesClients,
            AWSSettings awsSettings)
        {
            this.logger = logger;
            this.amazonSQS = amazonSQS;
            this.filesClients = filesClients;
            this.awsSettings = awsSettings;
            // Option values are read once here, in the constructor.
            queueSettings = queueSettingsOptions.Value;
            connectionStrings = connectionStringOptions.Value;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            if (!awsSettings.WithConnection)
            {
                // Returning completes the background task, so no messages are read for the life of
                // the host.
                return;
            }

            while (!stoppingToken.IsCancellationRequested)
            {
                try
                {
                    // The stopping token is passed to the receive call as well as checked by the
                    // loop.
                    var messages = await ReceiveMessagesAsync(stoppingToken);

                    foreach (var message in messages)
                    {
                        await ProcessMessageAsync(JsonConvert.DeserializeObject<TeleconsultationFileAdded>(message.Body));
                        // Deletion comes after processing, so a message whose processing throws is
                        // not deleted and stays on the queue.
                        await DeleteMessageAsync(message.MessageId, message.ReceiptHandle);
                    }
                }
                catch (Exception exception)
                {
                    // A failure in one message ends the whole batch, and later messages in it are
                    // neither processed nor deleted. A cancellation thrown during receive also
                    // lands here and is logged before the loop exits.
                    logger.LogError(exception, "Error processing message");
                }
            }
        }
        
        private async Task ProcessMessageAsync(TeleconsultationFileAdded teleconsultationFileAdded)
        {
            logger.LogDebug("Processing teleconsultation file added message for {TeleconsultationId}", teleconsultationFileAdded.TeleconsultationId);
            
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            
            // Guid? makes a missing row read as null rather than Guid.Empty; when there are
            // several rows only the first is used.
            var userId = await connection.QueryFirstOrDefaultAsync<Guid?>(
                @"SELECT
    op.Pk
FROM
    M1PATIENT.Teleconsultation                              ct
        INNER JOIN dbo.CLI_INTERVINIENTES_CONTACTOS_UTENTES soap ON ct.PkSOAP = soap.M1SysClKey
        INNER JOIN dbo.ORG_UTILIZADORES                     ou ON soap.Pk_utilizador = ou.Pk
        INNER JOIN dbo.ORG_PESSOAS                          op ON ou.Pk_pessoa = op.Pk
WHERE
    ct.PkTeleconsultation = @teleconsultationId;",
                new {teleconsultationId = teleconsultationFileAdded.TeleconsultationId});

            // The group name is the Guid's default string form, the user id clients pass to
            // FilesHub.Connect.
            await filesClients.Clients.Group(userId.ToString())
                .ReceiveFile(teleconsultationFileAdded.TeleconsultationId, teleconsultationFileAdded.FileId);
            
            logger.LogDebug("Sent event notifying that file {FileId} was added to teleconsultation {TeleconsultationId}",
                teleconsultationFileAdded.FileId, teleconsultationFileAdded.TeleconsultationId);
        }
        
        private Task<System.Collections.Generic.List<Domain.Shared.Models.ReceivedMessage>> ReceiveMessagesAsync(CancellationToken stoppingToken)
        {
            return amazonSQS.ReceiveMessageAsync(queueSettings.TeleconsultationFileAddedQueueName, stoppingToken);
        }

        private Task DeleteMessageAsync(string messageId, string receiptHandle)
        {
            // Deletion needs only the queue name and the receipt handle.
            return amazonSQS.DeleteMessageAsync(queueSettings.TeleconsultationFileAddedQueueName, receiptHandle);
        }
    }
}
