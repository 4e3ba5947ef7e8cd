namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for calling the doctor to a patient's bed.
    /// </summary>
    public class CallDoctorToBed
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }
}
