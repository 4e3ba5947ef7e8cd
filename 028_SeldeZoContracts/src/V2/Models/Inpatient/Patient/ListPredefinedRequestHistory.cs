/*
 * A predefined request made earlier, with its date and the professionals' answers. Every field
 * here and in the answer type is Required.Always, so Json.NET throws on any null or missing value.
 */
namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class ListPredefinedRequestHistory
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }

        /// <summary>
        /// This list must be non-null, so a request without answers has to be sent as an empty
        /// list.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<PredefinedRequestAnswer> PredefinedRequestAnswerList { get; set; }
    }

    public class PredefinedRequestAnswer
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
