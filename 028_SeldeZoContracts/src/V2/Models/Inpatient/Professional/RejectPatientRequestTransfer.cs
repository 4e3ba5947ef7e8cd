namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for rejecting a patient request transfer offered by another professional (the requester).
    /// </summary>
    public class RejectPatientRequestTransfer
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int RequesterId { get; set; }
    }
}
