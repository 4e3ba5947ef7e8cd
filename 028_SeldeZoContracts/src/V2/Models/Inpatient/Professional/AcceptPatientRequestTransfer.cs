namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for accepting a patient request transfer offered by another professional (the requester).
    /// </summary>
    public class AcceptPatientRequestTransfer
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int RequesterId { get; set; }
    }
}
