/*
 * Describes one prescribed medication inside a take-medication alert, as data only. Newtonsoft
 * requires every marked key in the JSON. PrescriptionQuantity, the treatment start and end, both
 * pins and MedicationDetails may be absent, which leaves 0 or null. Every string and
 * TreatmentPauses start empty, so a new instance has no null among them.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The medication a take-medication alert is about. Its shape mirrors ListMedicationResult.
    /// </summary>
    public class MedicationAlertPatientMedication
    {
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public MedicationAlertMedicationType MedicationType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public MedicationAlertMedicationState MedicationState { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; } = string.Empty;
        [JsonProperty(Required = Required.Always)]
        public string Posology { get; set; } = string.Empty;
        [JsonProperty(Required = Required.Always)]
        public int PrescriptionDuration { get; set; }
        /// <summary>
        /// Not required and not nullable, so a missing key reads as 0, indistinguishable from an
        /// explicit 0.
        /// </summary>
        public int PrescriptionQuantity { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime PrescriptionDateTime { get; set; }
        public DateTime? TreatmentStartDateTime { get; set; }
        /// <summary>
        /// An empty array passes the Required.Always check; each pause needs a StartDateTime but
        /// may lack its end.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<MedicationAlertTreatmentPause> TreatmentPauses { get; set; } = new List<MedicationAlertTreatmentPause>();
        public DateTime? TreatmentEndDateTime { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PrescribingDoctor { get; set; } = string.Empty;
        [JsonProperty(Required = Required.Always)]
        public string PrescribingOrganization { get; set; } = string.Empty;
        [JsonProperty(Required = Required.Always)]
        public string PrescriptionNumber { get; set; } = string.Empty;
        public string AccessPin { get; set; }
        public string OptionPin { get; set; }
        public MedicationAlertMedicationDetails MedicationDetails { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool CanResumeMedication { get; set; }
    }
}
