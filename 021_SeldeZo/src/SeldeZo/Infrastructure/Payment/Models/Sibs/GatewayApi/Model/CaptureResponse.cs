using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model
{
    /// <summary>
    /// CaptureResponse
    /// </summary>
    [DataContract]
    public class CaptureResponse
    {
        /// <summary>
        /// Gets or Sets Message
        /// </summary>
        [DataMember(Name = "message", EmitDefaultValue = false)]
        public string Message { get; set; }

        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        [DataMember(Name = "model", EmitDefaultValue = false)]
        public string Model { get; set; }
    }
}
