/*
 * Publishes a text message to an SNS topic, tagged with a "published_by" string attribute that
 * holds the given queue name. When the settings' WithConnection flag is false, no client is built
 * and PublishAsync finishes without doing anything, so callers can run without AWS access.
 */
using Amazon;
using Amazon.Runtime;
using Amazon.SimpleNotificationService;
using Amazon.SimpleNotificationService.Model;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Infrastructure;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.EventNotifications
{
    public class AmazonClientSNS : IAmazonClientSNS
    {
        /// <summary>
        /// Left null when WithConnection is false; each use is guarded by that same flag.
        /// </summary>
        private readonly AmazonSimpleNotificationServiceClient client;
        private readonly AWSSettings awsSettings;

        public AmazonClientSNS(AWSSettings awsSettings)
        {
            this.awsSettings = awsSettings;
            // Credentials and region come directly from settings, and RegionName must be a region
            // system name that RegionEndpoint.GetBySystemName accepts.
            if (this.awsSettings.WithConnection)
            {
                client = new AmazonSimpleNotificationServiceClient(
                new BasicAWSCredentials(awsSettings.AccessKey, awsSettings.SecretKey),
                RegionEndpoint.GetBySystemName(awsSettings.RegionName));
            }
        }

        public async Task PublishAsync(string queueName, string topicArn, string message, CancellationToken cancellationToken = default)
        {
            if (awsSettings.WithConnection)
            {
                var request = new PublishRequest
                {
                    Message = message,
                    TopicArn = topicArn,
                    MessageAttributes = new Dictionary<string, MessageAttributeValue>
                    {
                        { "published_by", new MessageAttributeValue{ DataType = "String", StringValue = queueName} }
                    }
                };

                // Awaits the service's reply, and the returned message id is not used.
                await client.PublishAsync(request, cancellationToken);
            }
        }
    }
}
