/*
 * A free time window with the schedule owners available in it; ScheduleOwners must be present but
 * may be empty, so [] deserializes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class Vacancy
    {
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime EndDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<Guid> ScheduleOwners { get; set; }
    }
}
