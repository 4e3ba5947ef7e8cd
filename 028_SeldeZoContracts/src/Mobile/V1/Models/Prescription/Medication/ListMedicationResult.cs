/*
 * One medication entry in the list response. Required.Always members make Json.NET throw when they
 * are missing on read or null on write, while unattributed members are optional. The members and
 * their rules match ChangeMedicationStateResult, differing only in the nested type names.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class ListMedicationResult
    {
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ListMedicationMedicationType MedicationType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ListMedicationMedicationState MedicationState { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Posology { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int PrescriptionDuration { get; set; }
        /// <summary>
        /// Unattributed int, so omitting it from the JSON yields 0 rather than an error.
        /// </summary>
        public int PrescriptionQuantity { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime PrescriptionDateTime { get; set; }
        /// <summary>
        /// Nullable and optional; null means the start time is not set.
        /// </summary>
        public DateTime? TreatmentStartDateTime { get; set; }
        /// <summary>
        /// Required non-null, though it may be empty when the treatment has no pauses.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<ListMedicationTreatmentPause> TreatmentPauses { get; set; }
        /// <summary>
        /// Nullable and optional, like the start time.
        /// </summary>
        public DateTime? TreatmentEndDateTime { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PrescribingDoctor { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PrescribingOrganization { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PrescriptionNumber { get; set; }
        /// <summary>
        /// Neither pin is required; either may be null or absent.
        /// </summary>
        public string AccessPin { get; set; }
        public string OptionPin { get; set; }
        /// <summary>
        /// Optional, so a listed medication may have no schedule details.
        /// </summary>
        public ListMedicationMedicationDetails MedicationDetails { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool CanResumeMedication { get; set; }
    }
}
