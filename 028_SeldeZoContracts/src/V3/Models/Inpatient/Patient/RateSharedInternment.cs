/*
 * Rating request keyed by pairing code. Range(1, 5) lets null through, so an opinion sent without
 * a score passes validation.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;
    
    public class RateSharedInternment
    {
        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; }

        [Range(1, 5)]
        public short? RatingValue { get; set; }

        public string Opinion { get; set; }
    }
}
