/*
 * Publishes a message string to a topic ARN, also given a queue name. Cancellation is optional.
 */
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Infrastructure
{
    public interface IAmazonClientSNS
    {
        Task PublishAsync(string queueName, string topicArn, string message, CancellationToken cancellationToken = default);
    }
}
