/*
 * Request body naming a request id. A body without RequestId fails deserialization instead of
 * defaulting to 0.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using API.Responses;
    using SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Patient;
    using Newtonsoft.Json;

    public class ScaleRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
