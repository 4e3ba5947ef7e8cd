/*
 * Request body for creating a professional category. It needs only a non-blank Name of at most 150
 * characters.
 */
using System.ComponentModel.DataAnnotations;

using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalCategories
{
    public class CreateProfessionalCategory
    {
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        [StringLength(150)]
        public string Name { get; set; }
    }
}
