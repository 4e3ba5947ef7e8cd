/*
 * Request linking a claim to a teleconsultation for an app user, carrying the procedure code and
 * the patient and entity values. Every property must appear in the JSON and be non-null, so an
 * omitted value cannot silently fall back to zero or false.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class AssociateTeleconsultationClaim
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public bool HasConditionatedValues { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public decimal PatientValue { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public decimal EntityValue { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public string ClaimId { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }
    }
}
