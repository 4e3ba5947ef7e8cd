namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for accepting a patient request.
    /// </summary>
    public class AcceptPatientRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
