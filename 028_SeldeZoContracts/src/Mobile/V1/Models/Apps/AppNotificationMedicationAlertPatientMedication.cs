/*
 * Payload of a medication alert notification for the mobile app. It carries one patient medication
 * with its prescription data, its treatment pauses and optional dosing details. Newtonsoft.Json
 * throws when a Required.Always member is missing, or when a reference-typed one is null. Unmarked
 * members may be absent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// Medication cannot be null then we can use required in this case.
    /// </summary>
    public  class AppNotificationMedicationAlertPatientMedication
    {
        [JsonProperty(Required=Required.Always)]
        public long Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public AppNotificationMedicationAlertMedicationType MedicationType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public AppNotificationMedicationAlertMedicationState MedicationState { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Posology { get; set; }        
        [JsonProperty(Required = Required.Always)]
        public int PrescriptionDuration { get; set; }
        /// <summary>
        /// PrescriptionQuantity is not required, so when the input omits it the value stays at the
        /// int default of 0.
        /// </summary>
        public int PrescriptionQuantity { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime PrescriptionDateTime { get; set; }
        /// <summary>
        /// Both treatment dates are nullable and optional, so either end of the treatment may be
        /// left open as null.
        /// </summary>
        public DateTime? TreatmentStartDateTime { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<AppNotificationMedicationAlertTreatmentPause> TreatmentPauses { get; set; }
        public DateTime? TreatmentEndDateTime { get; set; }        
        [JsonProperty(Required = Required.Always)]
        public string PrescribingDoctor { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PrescribingOrganization { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PrescriptionNumber { get; set; }
        public string AccessPin { get; set; }
        public string OptionPin { get; set; }
        /// <summary>
        /// The details object itself may be missing or null. Only when it is present must it carry
        /// all three of its fields.
        /// </summary>
        public AppNotificationMedicationAlertPatientMedicationDetails MedicationDetails { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool CanResumeMedication { get; set; }
    }

    /// <summary>
    /// Treatment pause can't be null then we can use required in this case.
    /// </summary>
    public class AppNotificationMedicationAlertTreatmentPause
    {
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// A pause with no end date keeps EndDateTime as null, and only its start is required.
        /// </summary>
        public DateTime? EndDateTime { get; set; }
    }

    /// <summary>
    /// Medication details can't be null then we can use required in this case.
    /// </summary>
    public class AppNotificationMedicationAlertPatientMedicationDetails
    {
        [JsonProperty(Required = Required.Always)]
        public int PeriodicityDays { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int DurationDays { get; set; }
        /// <summary>
        /// TakingHours holds TimeSpan values, which Newtonsoft.Json reads and writes as text such
        /// as 08:30:00.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<TimeSpan> TakingHours { get; set; }
    }
}
