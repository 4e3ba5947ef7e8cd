using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    /// <summary>
    /// The dosing schedule details for the medication of an alert.
    /// </summary>
    public class MedicationAlertMedicationDetails
    {
        [JsonProperty(Required = Required.Always)]
        public int PeriodicityDays { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int DurationDays { get; set; }
        /// <summary>
        /// Each TimeSpan serializes as a string such as "08:30:00". An empty list is allowed.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<TimeSpan> TakingHours { get; set; }
    }
}
