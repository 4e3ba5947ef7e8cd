/*
 * Holds the body of a payment confirmation, set in one constructor call and fixed afterwards by
 * private setters. The constructor turns the amount into text and stamps the current time, so each
 * Confirmation carries the moment it was built rather than the moment it is sent.
 */
using System;
using System.Globalization;
namespace SeldeZo.Infrastructure.Payment.Models.Dalteno
{
    /// <summary>
    /// Confirmation of a pre-authorized payment, identified by the merchant transaction id the
    /// pre-authorization answered. Same fields and formats as <see cref="AuthorizationRequest"/>,
    /// without provider name and address.
    /// </summary>
    public class Confirmation
    {
        public Confirmation(
            string providerId,
            decimal totalAmount,
            string clientPhone,
            string paymentId,
            string clientId,
            string clientName,
            string description,
            int timePreautorization,
            string appOrigemId,
            string merchantTransactionId
        )
        {
            this.providerId = providerId;
            // Invariant culture keeps a period as the decimal separator whatever the server's
            // culture, and two decimals always show: 12.5 gives "12.50" and 3 gives "3.00".
            this.totalAmount = totalAmount.ToString("0.00", CultureInfo.InvariantCulture);
            this.clientPhone = clientPhone;
            this.paymentID = paymentId;
            this.clientID = clientId;
            this.clientName = clientName;
            this.description = description;
            // Operation type 2 is the confirmation (capture) of a pre-authorization (type 1).
            this.operationType = "2";
            this.timePreautorization = timePreautorization;
            this.appOrigemID = appOrigemId;
            this.merchantTransactionId = merchantTransactionId;
            // Local time of the machine as text, with a 24-hour clock and no offset or time zone.
            this.timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Always false here, since the constructor offers no way to set it.
            this.clearCache = false;
        }

        public string providerId { get; private set; }
        public string totalAmount { get; private set; }
        public string clientPhone { get; private set; }
        public string paymentID { get; private set; }
        public string clientID { get; private set; }
        public string clientName { get; private set; }
        public string description { get; private set; }
        public string operationType { get; private set; }
        public int timePreautorization { get; private set; }
        public string timestamp { get; private set; }
        public string appOrigemID { get; private set; }
        public string merchantTransactionId { get; private set; }
        public bool clearCache { get; private set; }
    }
}
