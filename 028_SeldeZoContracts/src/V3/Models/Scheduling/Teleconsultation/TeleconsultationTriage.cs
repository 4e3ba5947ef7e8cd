/*
 * Triage record linking an id, an app user, a date and free-text observations; every property is
 * required when the record is read from JSON.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationTriage
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Observations { get; set; }

        /// <summary>
        /// Declaring this constructor removes the implicit parameterless one, so every instance is
        /// built with all four values supplied.
        /// </summary>
        public TeleconsultationTriage(int id, int appUserId, DateTime date, string observations)
        {
            Id = id;
            AppUserId = appUserId;
            Date = date;
            Observations = observations;
        }
    }
}
