namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// A single pause in a listed treatment. It must have a start, and a null EndDateTime leaves
    /// the pause without an end.
    /// </summary>
    public class ListMedicationTreatmentPause
    {
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
    }
}
