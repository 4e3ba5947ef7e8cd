/*
 * Holds one dialysis shift row for listing; every property except CleaningTime is marked
 * Required.Always.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class ListDialysisShift
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        /// <summary>
        /// Required.Always rejects a missing or null TreatmentDays, but an empty list still
        /// deserializes.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<WeekDay> TreatmentDays { get; set; }
        [JsonProperty(Required = Required.Always)]
        public TimeSpan StartTime { get; set; }
        [JsonProperty(Required = Required.Always)]
        public TimeSpan EndTime { get; set; }
        /// <summary>
        /// CleaningTime may be absent or null, which leaves it unset.
        /// </summary>
        public TimeSpan? CleaningTime { get; set; }
    }
}
