namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// A patient request as listed to professionals; also the payload of a new patient request
    /// notification.
    /// </summary>
    public class ListPatientRequests
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }

        public string BedDescription { get; set; }

        public string RequestDescription { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime RequestStartTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime MaximumRequestCompletionTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool RequestAssigned { get; set; }

        public PatientRequestInfo PatientInfo { get; set; }
    }

    /// <summary>
    /// The patient a request comes from.
    /// </summary>
    public class PatientRequestInfo
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime Birthdate { get; set; }
    }
}
