/*
 * Pairs a medication Id with a dosing schedule; all four keys must be in the JSON. TakingHours
 * holds TimeSpan values such as "08:00:00" and is null on a new instance.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    public class ScheduleMedication
    {
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PeriodicityDays { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DurationDays { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<TimeSpan> TakingHours { get; set; }
    }
}
