/*
 * Request body selecting a predefined request by its required RequestId.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Patient;
    using Newtonsoft.Json;

    public class SetPredefinedRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
