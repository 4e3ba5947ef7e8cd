/*
 * Handles a file attached to a teleconsultation in two steps. It first looks up a person's Guid
 * with Dapper and pushes the file id through the hubs service to the group keyed by that Guid. It
 * then publishes a JSON TeleconsultationFileAdded message through the SNS client. The query runs
 * on a connection opened and disposed within the call, and both options values are read once in
 * the constructor.
 */
using System;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System.Data.SqlClient;
using SeldeZo.Infrastructure.TeleconsultationFilesQueues.Models;

namespace SeldeZo.Infrastructure.EventNotifications
{
    public class TeleconsultationFilesNotificationService : ITeleconsultationFilesNotificationService
    {
        private readonly IAmazonClientSNS amazonSimpleNotificationService;
        private readonly IHubsService hubsService;
        private readonly ConnectionStrings connectionStrings;
        private readonly QueueSettings queueSettings;
        public TeleconsultationFilesNotificationService(IAmazonClientSNS amazonSimpleNotificationService, IHubsService hubsService, IOptions<QueueSettings> queueSettingsOptions, IOptions<ConnectionStrings> connectionStringsOptions)
        {
            this.amazonSimpleNotificationService = amazonSimpleNotificationService;
            this.hubsService = hubsService;
            connectionStrings = connectionStringsOptions.Value;
            queueSettings = queueSettingsOptions.Value;
        }

        public async Task NotifyTeleconsultationFileAdded(int teleconsultationId, string fileId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The joins lead from the M1PATIENT.Teleconsultation row, through the contact record
            // its PkSOAP points to, to that record's user and then to the user's person row. That
            // person's Pk is returned, and Dapper takes the first row if several match.
            var patientNationalId = await connection.QueryFirstOrDefaultAsync<Guid?>
            (
                @"SELECT
    op.Pk
FROM
    M1PATIENT.Teleconsultation                              ct
        INNER JOIN dbo.CLI_INTERVINIENTES_CONTACTOS_UTENTES soap ON ct.PkSOAP = soap.M1SysClKey
        INNER JOIN dbo.ORG_UTILIZADORES                     ou ON soap.Pk_utilizador = ou.Pk
        INNER JOIN dbo.ORG_PESSOAS                          op ON ou.Pk_pessoa = op.Pk
WHERE
    ct.PkTeleconsultation = @teleconsultationId;", new { teleconsultationId }
            ).ConfigureAwait(false);

            // The push is awaited before the publish, so an exception here means the SNS message
            // is not sent.
            await hubsService.ReceiveFileAsync(patientNationalId.ToString(), teleconsultationId, fileId);

            // The message body carries the file id and the teleconsultation id; the queue name and
            // the topic ARN come from QueueSettings.
            await amazonSimpleNotificationService.PublishAsync(
                queueSettings.TeleconsultationFileAddedQueueName,
                queueSettings.TeleconsultationFileAddedTopicArn,
                JsonConvert.SerializeObject(new TeleconsultationFileAdded { FileId = fileId, TeleconsultationId = teleconsultationId })
            );
        }
    }
}
