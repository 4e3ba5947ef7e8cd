/*
 * Claim figures for a teleconsultation, all Required.Always, so Json.NET needs all six keys and a
 * non-null ClaimIdentifier; the three amounts are independent decimals that nothing here ties
 * together.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationClaim
    {
        [JsonProperty(Required = Required.Always)] public int Id { get; set; }
        [JsonProperty(Required = Required.Always)] public string ClaimIdentifier { get; set; }
        [JsonProperty(Required = Required.Always)] public decimal TotalAmount { get; set; }
        [JsonProperty(Required = Required.Always)] public decimal EntityAmount { get; set; }
        [JsonProperty(Required = Required.Always)] public decimal PatientAmount { get; set; }
        [JsonProperty(Required = Required.Always)] public bool IsFinalValue { get; set; }
    }
}
