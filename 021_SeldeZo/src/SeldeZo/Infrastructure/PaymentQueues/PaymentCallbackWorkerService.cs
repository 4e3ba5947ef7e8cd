/*
 * Runs as a hosted loop that polls the configured SQS queue, deserializes each body into a
 * PaymentAuthorizationConfirmed and passes its payment id to
 * PaymentEventNotificationService.ProcessUpdateState inside a fresh DI scope. Receiving and
 * deleting both use the queue name read from QueueSettings at construction. Errors are caught per
 * message and per receive, so one bad message or a failed poll is only logged and the loop goes on
 * until the host stops.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Infrastructure.EventNotifications;
using SeldeZo.Infrastructure.PaymentQueues.Models;

namespace SeldeZo.Infrastructure.PaymentQueues
{
    /// <summary>
    /// Reads this instance's payment callback queue, which the payment callback topic feeds, and
    /// sends each payment's current state to the payment hub clients connected here. A message is
    /// deleted once processed; a failed one stays on the queue to be received again.
    /// </summary>
    public class PaymentCallbackWorkerService : BackgroundService
    {
        private readonly ILogger<PaymentCallbackWorkerService> logger;
        private readonly IAmazonClientSQS amazonSQS;
        private readonly IServiceScopeFactory serviceScopeFactory;
        private readonly AWSSettings awsSettings;
        private readonly QueueSettings queueSettings;

        public PaymentCallbackWorkerService(
            ILogger<PaymentCallbackWorkerService> logger,
            IAmazonClientSQS amazonSQS,
            IOptions<QueueSettings> queueSettingsOptions,
            IServiceScopeFactory serviceScopeFactory,
            AWSSettings awsSettings)
        {
            this.logger = logger;
            this.amazonSQS = amazonSQS;
            this.serviceScopeFactory = serviceScopeFactory;
            this.awsSettings = awsSettings;
            // IOptions gives one snapshot, so a queue name changed after start-up is not picked
            // up.
            queueSettings = queueSettingsOptions.Value;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // Without an AWS connection the method ends at once and the queue is never read for
            // the host's lifetime.
            if (!awsSettings.WithConnection)
            {
                return;
            }

            while (!stoppingToken.IsCancellationRequested)
            {
                try
                {
                    var messages = await ReceiveMessagesAsync(stoppingToken);

                    foreach (var message in messages)
                    {
                        try
                        {
                            // Deletion follows only a successful ProcessMessageAsync; a body that
                            // deserializes to null throws at PaymentId and is kept like any other
                            // failure.
                            await ProcessMessageAsync(JsonConvert.DeserializeObject<PaymentAuthorizationConfirmed>(message.Body));
                            await DeleteMessageAsync(message.ReceiptHandle);
                        }
                        catch (Exception exception)
                        {
                            logger.LogError(exception, "Error processing payment callback message {MessageId}", message.MessageId);
                        }
                    }
                }
                catch (Exception exception) when (!stoppingToken.IsCancellationRequested)
                {
                    // The filter logs errors during normal running and retries on the next pass;
                    // once stopping is requested, a cancellation is swallowed by the next catch
                    // and the loop condition ends the method, while any other exception leaves
                    // ExecuteAsync.
                    logger.LogError(exception, "Error receiving payment callback messages");
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        /// <summary>
        /// Only the hub update runs here: publishing again would send the message back to the
        /// topic that delivered it.
        /// </summary>
        private async Task ProcessMessageAsync(PaymentAuthorizationConfirmed paymentAuthorizationConfirmed)
        {
            logger.LogDebug("Processing payment callback message for payment {PaymentId}", paymentAuthorizationConfirmed.PaymentId);

            // A scope per message gives the notification service its own scoped dependencies,
            // disposed when the method returns, while the worker itself lives as long as the host.
            using var scope = serviceScopeFactory.CreateScope();
            // ActivatorUtilities builds the service from the scope's provider without the service
            // type itself having to be registered.
            var paymentEventNotificationService = ActivatorUtilities.CreateInstance<PaymentEventNotificationService>(scope.ServiceProvider);

            await paymentEventNotificationService.ProcessUpdateState(paymentAuthorizationConfirmed.PaymentId);
        }

        private Task<List<ReceivedMessage>> ReceiveMessagesAsync(CancellationToken stoppingToken)
        {
            return amazonSQS.ReceiveMessageAsync(queueSettings.PaymentCallbackQueueName, stoppingToken);
        }

        private Task DeleteMessageAsync(string receiptHandle)
        {
            return amazonSQS.DeleteMessageAsync(queueSettings.PaymentCallbackQueueName, receiptHandle);
        }
    }
}
