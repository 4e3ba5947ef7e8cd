/*
 * Triage record created by an app user; all four properties are required, and Observations must
 * also be non-null.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationTriage
    {
        /// <summary>
        /// The only constructor takes every value, so Json.NET builds instances through it,
        /// matching JSON keys to parameter names.
        /// </summary>
        public TeleconsultationTriage(int id, int appUserId, DateTime date, string observations)
        {
            Id = id;
            AppUserId = appUserId;
            Date = date;
            Observations = observations;
        }

        [JsonProperty(Required = Required.Always)] public int Id { get; set; }
        [JsonProperty(Required = Required.Always)] public int AppUserId { get; set; }
        [JsonProperty(Required = Required.Always)] public DateTime Date { get; set; }
        [JsonProperty(Required = Required.Always)] public string Observations { get; set; }
    }
}
