/*
 * Schedule details attached to a listed medication. All three members must be present and non-null
 * in JSON, though TakingHours may be an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    public class ListMedicationMedicationDetails
    {
        [JsonProperty(Required = Required.Always)]
        public int PeriodicityDays { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int DurationDays { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<TimeSpan> TakingHours { get; set; }
    }
}
