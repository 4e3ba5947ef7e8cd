/*
 * Vacancy slot with required start and end times and the Guids of its schedule owners.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class Vacancy
    {
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime EndDateTime { get; set; }

        /// <summary>
        /// Required.Always rejects a missing or null list, but an empty list still passes.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<Guid> ScheduleOwners { get; set; }
    }
}
