/*
 * Receives and deletes messages on SQS queues, each addressed by name relative to a configured
 * base URL. ReceiveMessageAsync returns each message's id, body and receipt handle, and
 * DeleteMessageAsync needs that receipt handle to remove a message once it has been handled. With
 * WithConnection false no client exists, so receiving gives an empty list and deleting does
 * nothing.
 */
using Amazon;
using Amazon.Runtime;
using Amazon.SQS;
using Amazon.SQS.Model;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Models;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.EventNotifications
{
    public class AmazonClientSQS : IAmazonClientSQS
    {
        private readonly AmazonSQSClient client;
        private readonly QueueSettings queueSettings;
        private readonly AWSSettings awsSettings;

        public AmazonClientSQS(AWSSettings awsSettings, IOptions<QueueSettings> queueSettingsOptions)
        {
            this.awsSettings = awsSettings;
            if (this.awsSettings.WithConnection)
            {
                client = new AmazonSQSClient(
                new BasicAWSCredentials(awsSettings.AccessKey, awsSettings.SecretKey),
                RegionEndpoint.GetBySystemName(awsSettings.RegionName));
            }

            queueSettings = queueSettingsOptions?.Value;
        }

        public async Task DeleteMessageAsync(string queueName, string receiptHandle)
        {
            if (awsSettings.WithConnection)
            {
                // The queue URL resolves queueName against SqsUrl as a relative URI: a base ending
                // in "/acct/" with "q1" gives ".../acct/q1", but a base ending in "/acct" gives
                // ".../q1".
                await client.DeleteMessageAsync(new Uri(new Uri(queueSettings.SqsUrl), queueName).ToString(), receiptHandle);
            }
        }

        public async Task<List<ReceivedMessage>> ReceiveMessageAsync(string queueName, CancellationToken cancellationToken = default)
        {
            if (!awsSettings.WithConnection)
            {
                return new List<ReceivedMessage>();
            }

            var request = new ReceiveMessageRequest
            {
                QueueUrl = new Uri(new Uri(queueSettings.SqsUrl), queueName).ToString(),
                MaxNumberOfMessages = 10,
                WaitTimeSeconds = 5
            };

            var response = await client.ReceiveMessageAsync(request, cancellationToken);

            return response.Messages.Select(x => new ReceivedMessage(x.MessageId, x.Body, x.ReceiptHandle)).ToList();
        }
    }
}
