namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for offering a patient request to another professional (the requestee).
    /// </summary>
    public class RequestPatientRequestTransfer
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int RequesteeId { get; set; }
    }
}
