namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// One message a professional sent on a patient request, with the time it was sent.
    /// </summary>
    public class ListPatientRequestMessages
    {
        [JsonProperty(Required = Required.Always)]
        public DateTime AnswerDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ProfessionalId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ProfessionalName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ProfessionalMessage { get; set; }
    }
}
