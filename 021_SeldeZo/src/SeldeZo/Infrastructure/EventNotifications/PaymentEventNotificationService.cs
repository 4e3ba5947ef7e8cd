/*
 * Reports a payment's state on two channels. One is a real-time hub push grouped by payment id.
 * The other is a JSON PaymentAuthorizationConfirmed message published through the SNS client to
 * the configured payment callback topic. SetPaymentStateAsync awaits the push before it publishes,
 * so if the database read or the push throws, no message is sent. The constructor reads the
 * options values once and keeps them.
 */
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Infrastructure.PaymentQueues.Models;
using PaymentAuthorizationConfirmed = SeldeZo.Infrastructure.PaymentQueues.Models.PaymentAuthorizationConfirmed;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using System.Globalization;
using Dapper;

namespace SeldeZo.Infrastructure.EventNotifications
{
    using Microsoft.Extensions.Logging;

    public class PaymentEventNotificationService : IPaymentEventNotificationService
    {
        private readonly IAmazonClientSNS amazonSimpleNotificationService;
        private readonly IHubsService hubsService;
        private readonly ConnectionStrings connectionStrings;
        private readonly QueueSettings queueSettings;

        public PaymentEventNotificationService(IAmazonClientSNS amazonSimpleNotificationService, IHubsService hubsService, IOptions<QueueSettings> queueSettingsOptions, IOptions<ConnectionStrings> connectionStringsOptions)
        {
            this.amazonSimpleNotificationService = amazonSimpleNotificationService;
            this.hubsService = hubsService;
            connectionStrings = connectionStringsOptions.Value;
            queueSettings = queueSettingsOptions.Value;
        }

        public async Task SetPaymentStateAsync(int paymentId)
        {
            // The state is read and pushed first; the SNS message is built only after this
            // completes.
            await ProcessUpdateState(paymentId);

            // Only PaymentId is set on the message; the queue name and the topic ARN both come
            // from QueueSettings.
            var jsonObj = JsonConvert.SerializeObject(new PaymentAuthorizationConfirmed { PaymentId = paymentId });
            await amazonSimpleNotificationService.PublishAsync(queueSettings.PaymentCallbackQueueName, queueSettings.PaymentCallbackTopicArn, jsonObj).ConfigureAwait(false);
        }

        public async Task ProcessUpdateState(int paymentId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // QueryFirstAsync throws when no payment row matches the id. The LEFT JOIN still
            // returns a payment that no teleconsultation references, with TeleconsultationId left
            // null.
            var dataToUpdate = await connection.QueryFirstAsync<UpdatePaymentState>(
                @"SELECT tp.PkPaymentState TeleconsultationPaymentState, t.Pk TeleconsultationId, tp.M1SysInsertDate PaymentDate
FROM M1TELECONSULTATION.TeleconsultationPayment tp
         LEFT JOIN
     M1TELECONSULTATION.Teleconsultation t ON tp.Pk = t.PkTeleconsultationPayment
WHERE tp.Pk = @paymentId", new { paymentId }
                ).ConfigureAwait(false);

            // Of the row read above, only the payment state is pushed, to a group keyed by the
            // payment id in invariant-culture text.
            await hubsService.UpdatePaymentStateAsync(
                paymentId.ToString(CultureInfo.InvariantCulture), 
                paymentId,
                dataToUpdate.TeleconsultationPaymentState
            ).ConfigureAwait(false);
        }
    }
}
