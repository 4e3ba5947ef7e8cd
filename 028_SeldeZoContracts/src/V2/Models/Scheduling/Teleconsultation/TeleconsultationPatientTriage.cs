/*
 * Triage note attached to a teleconsultation, with a required id and date and optional
 * observations.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationPatientTriage
    {
        /// <summary>
        /// Lets a deserializer create the object before filling the properties.
        /// </summary>
        public TeleconsultationPatientTriage()
        {
        }

        public TeleconsultationPatientTriage(int id, string observations, DateTime date)
        {
            Id = id;
            Observations = observations;
            Date = date;
        }

        [JsonProperty(Required = Required.Always)] public int Id { get; set; }
        public string Observations { get; set; }
        [JsonProperty(Required = Required.Always)] public DateTime Date { get; set; }
    }
}
