/*
 * Summary row for a hospitalized patient in an area list, with identity, room, counters, dates and
 * a nested set of warning flags. Only the identity fields, birthdate, room description and
 * InpatientId are required; every counter and date is nullable, so each may be absent.
 */
using SeldeZo.Contracts.M1.V1.Models.Shared;
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class HospitalizedPatient
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public long ProcessNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Optional; Newtonsoft writes a byte array as a base64 string.
        /// </summary>
        public byte[] Photo { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime Birthdate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string RoomDescription { get; set; }

        public int? SevereAllergies { get; set; }

        public int? MildAllergies { get; set; }

        public int? Procedures { get; set; }

        public int? BloodAnalysis { get; set; }

        public DateTime? ScheduledSurgeryDate { get; set; }

        public string DoctorNameTitle { get; set; }

        public DateTime? ExpectedDischargeDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid InpatientId { get; set; }

        public int? RegularRequests { get; set; }

        public int? UrgentRequests { get; set; }

        /// <summary>
        /// Has no Required setting, so it may be null or missing from the JSON.
        /// </summary>
        public HospitalizationWarning HospitalizationWarnings { get; set; }
    }

    /// <summary>
    /// Four flags attached to the patient row; each one reads false when missing from the JSON.
    /// </summary>
    public class HospitalizationWarning
    {
        public bool DietAlert { get; set; }

        public bool TherapeuticChanges { get; set; }

        public bool ClinicalRisks { get; set; }

        public bool UrgentPrescriptions { get; set; }
    }
}
