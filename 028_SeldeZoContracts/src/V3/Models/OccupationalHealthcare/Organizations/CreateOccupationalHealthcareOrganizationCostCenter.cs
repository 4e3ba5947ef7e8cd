/*
 * Request body for adding a cost center to the organization named by OrganizationId. Code and Name
 * must be non-blank, with at most 20 and 80 characters. All three properties must appear in the
 * JSON.
 */
using System.ComponentModel.DataAnnotations;

using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Organizations
{
    public class CreateOccupationalHealthcareOrganizationCostCenter
    {
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public int OrganizationId { get; set; }

        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        [StringLength(20)]
        public string Code { get; set; }

        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        [StringLength(80)]
        public string Name { get; set; }
    }
}
