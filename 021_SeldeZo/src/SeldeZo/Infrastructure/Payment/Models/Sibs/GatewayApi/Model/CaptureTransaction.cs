using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model
{
    /// <summary>
    /// There is no DataContract on this class, so whether the DataMember name applies depends on
    /// the serializer.
    /// </summary>
    public class CaptureTransaction
    {
        /// <summary>
        /// Sibs transaction id
        /// </summary>
        /// <value>Sibs transaction id</value>
        [DataMember(Name = "transactionId", EmitDefaultValue = false)]
        public int TransactionId { get; set; }
    }
}
