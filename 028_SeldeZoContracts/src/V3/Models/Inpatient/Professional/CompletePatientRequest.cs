namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for completing a patient request.
    /// </summary>
    public class CompletePatientRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
