using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    /// <summary>
    /// Request to place a predefined request from a bed. Both ids must be present, though a value
    /// of 0 is still accepted.
    /// </summary>
    public class SetPredefinedRequest
    {
        /// <summary>
        /// User Bed id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int BedId { get; set; }

        /// <summary>
        /// Request id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
