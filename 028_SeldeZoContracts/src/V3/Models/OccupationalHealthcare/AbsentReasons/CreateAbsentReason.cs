/*
 * Input for creating an absent reason: Code and Name must appear in the JSON, and data-annotation
 * validation rejects them when null, empty or whitespace only.
 */
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.AbsentReasons
{
    public class CreateAbsentReason
    {
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public string Code { get; set; }

        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public string Name { get; set; }
    }
}
