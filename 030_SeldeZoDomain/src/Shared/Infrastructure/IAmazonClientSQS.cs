/*
 * Receives messages from a named queue as ReceivedMessage items.
 */
using SeldeZo.Domain.Shared.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Infrastructure
{
    public interface IAmazonClientSQS
    {
        Task<List<ReceivedMessage>> ReceiveMessageAsync(string queueName, CancellationToken cancellationToken = default);
        /// <summary>
        /// Each received message is removed by its receipt handle, otherwise SQS makes it visible
        /// again for redelivery.
        /// </summary>
        Task DeleteMessageAsync(string queueName, string receiptHandle);
    }
}
