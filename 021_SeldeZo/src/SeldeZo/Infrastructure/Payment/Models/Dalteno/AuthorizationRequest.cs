/*
 * Builds the JSON body for a payment pre-authorization call. It turns the amount into a fixed
 * two-decimal string and fills in constant values for operation type, country and cache flag, plus
 * the send time. All values are set once in the constructor and exposed through private setters.
 */
using System;
using System.Globalization;
namespace SeldeZo.Infrastructure.Payment.Models.Dalteno
{
    public class AuthorizationRequest
    {
        public AuthorizationRequest(
            string providerId,
            decimal totalAmount,
            string clientPhone,
            string paymentId,
            string clientId,
            string clientName,
            string description,
            int timePreautorization,
            string providerName,
            string appOrigemId,
            string clientAddress,
            string clientCity,
            string clientState,
            string clientPostCode
        )
        {
            this.providerId = providerId;
            // Invariant culture forces a dot separator and exactly two decimals whatever the
            // server locale. For example, 12.5m becomes "12.50" and 1234.567m becomes "1234.57".
            this.totalAmount = totalAmount.ToString("0.00", CultureInfo.InvariantCulture);//this is correct for dalteno
            this.clientPhone = clientPhone;
            this.paymentID = paymentId;
            this.clientID = clientId;
            this.clientName = clientName;
            this.description = description;
            // The same constant for every request this class builds.
            this.operationType = "1";
            this.timePreautorization = timePreautorization;
            this.appOrigemID = appOrigemId;
            // Nests the client's location fields under address. The country is fixed rather than
            // taken from the caller.
            this.address = new Address
            {
                street1 = clientAddress,
                city = clientCity,
                state = clientState,
                postCode = clientPostCode,
                country = "PT"
            };
            this.providerName = providerName;
            // Uses the server's local time at construction, not UTC, and sends it as text.
            this.timestamp = DateTime.Now.ToString("yyy-MM-dd HH:mm:ss");
            this.clearCache = false;
        }

        /// <summary>
        /// The property names are lower-case, so they serialize as these exact JSON keys.
        /// </summary>
        public string providerId { get; private set; }
        public string providerName { get; private set; }
        public string totalAmount { get; private set; }
        public string clientPhone { get; private set; }
        public string paymentID { get; private set; }
        public string clientID { get; private set; }
        public string clientName { get; private set; }
        public string description { get; private set; }
        public string operationType { get; private set; }
        /// <summary>
        /// Holds the timeout that SendPreAuthorizationRequest passes in, widened from short.
        /// </summary>
        public int timePreautorization { get; private set; }
        public string timestamp { get; private set; }
        public string appOrigemID { get; private set; }//referencia do chamador
        public bool clearCache { get; private set; }
        public Address address { get; private set; }
    }
}
