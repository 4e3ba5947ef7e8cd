/*
 * Request body for creating a professional occupation. Name and Code must both be sent and
 * non-blank, with at most 150 and 15 characters.
 */
using System.ComponentModel.DataAnnotations;

using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalOccupations
{
    public class CreateProfessionalOccupation
    {
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        [StringLength(150)]
        public string Name { get; set; }
        
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        [StringLength(15)]
        public string Code { get; set; }
    }
}
