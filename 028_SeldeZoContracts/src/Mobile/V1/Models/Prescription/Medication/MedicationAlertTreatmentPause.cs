/*
 * A treatment pause read from JSON: StartDateTime must be present, while a missing EndDateTime
 * stays null.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class MedicationAlertTreatmentPause
    {
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
    }
}
