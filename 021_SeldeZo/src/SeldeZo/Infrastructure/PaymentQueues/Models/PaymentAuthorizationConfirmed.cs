namespace SeldeZo.Infrastructure.PaymentQueues.Models
{
    /// <summary>
    /// Message of the payment callback topic: the state of this payment changed.
    /// </summary>
    public class PaymentAuthorizationConfirmed
    {
        public int PaymentId { get; set; }
    }
}
