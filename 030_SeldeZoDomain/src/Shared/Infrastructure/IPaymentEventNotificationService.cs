/*
 * Signals that a payment's state should be set, given only its id.
 */
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Infrastructure
{
    public interface IPaymentEventNotificationService
    {
        Task SetPaymentStateAsync(int paymentId);
    }
}
