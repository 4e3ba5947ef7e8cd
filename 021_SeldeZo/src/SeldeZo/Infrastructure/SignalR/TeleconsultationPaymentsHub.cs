/*
 * Lets a client join the group named by a payment id, written in invariant digits, and then asks
 * the payment event notification service to set that payment's state.
 */
using System.Globalization;
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.AspNetCore.SignalR;
using SDK.SignalRHubs.Clients;
using SDK.SignalRHubs.Hubs;

namespace SeldeZo.Infrastructure.SignalR
{
    public class TeleconsultationPaymentsHub : Hub<ITeleconsultationPaymentsHubClient>, ITeleconsultationPaymentsHub
    {
        private readonly IPaymentEventNotificationService paymentEventNotificationService;

        public TeleconsultationPaymentsHub(IPaymentEventNotificationService paymentEventNotificationService)
        {
            this.paymentEventNotificationService = paymentEventNotificationService;
        }

        public async Task Connect(int paymentId)
        {
            await Groups.AddToGroupAsync(Context.ConnectionId, paymentId.ToString(CultureInfo.InvariantCulture));

            // Runs after the join, so anything the service sends to the payment's group can reach
            // this connection.
            await paymentEventNotificationService.SetPaymentStateAsync(paymentId);
        }
    }
}
