/*
 * Carries a rating for one teleconsultation.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationEvaluation
    {
        [JsonProperty(Required = Required.Always)] public int TeleconsultationId { get; set; }
        /// <summary>
        /// Range(0, 5) is inclusive and checked only by DataAnnotations validation, not by
        /// Json.NET, so a 7 deserializes and then fails validation.
        /// </summary>
        [Range(0, 5)]
        [JsonProperty(Required = Required.Always)] public short Evaluation { get; set; }
    }
}
