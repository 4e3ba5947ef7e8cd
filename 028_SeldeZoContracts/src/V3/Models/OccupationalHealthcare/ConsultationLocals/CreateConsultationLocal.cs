/*
 * Input for creating a consultation place: all four members must appear in the JSON, and
 * validation rejects a Code or Name that is null, empty or whitespace.
 */
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ConsultationLocals
{
    public class CreateConsultationLocal
    {
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public string Code { get; set; }

        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public string Name { get; set; }

        [JsonRequired]
        public int OrganizationId { get; set; }

        [JsonRequired]
        public int OrganicUnitId { get; set; }
    }
}
