using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Teleconsultation Patient Triage
    /// </summary>
    public class TeleconsultationPatientTriage
    {
        /// <summary>
        /// Parameterless constructor used for deserialization. Id and Date are still required in
        /// the JSON.
        /// </summary>
        public TeleconsultationPatientTriage()
        {
        }

        /// <summary>
        /// Observations may be null; the id and date are always set.
        /// </summary>
        public TeleconsultationPatientTriage(int id, string observations, DateTime date)
        {
            Id = id;
            Observations = observations;
            Date = date;
        }

        /// <summary>
        /// Teleconsultation patient triage id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Teleconsultation patient triage observations
        /// </summary>
        public string Observations { get; set; }

        /// <summary>
        /// Teleconsultation patient triage date
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }
    }
}
