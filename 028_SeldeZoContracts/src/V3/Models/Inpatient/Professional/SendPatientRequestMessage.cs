namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for sending a message on a patient request.
    /// </summary>
    public class SendPatientRequestMessage
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Message { get; set; }
    }
}
