/*
 * Request body for adding a station type: JSON may omit Name, but the [Required] annotation then
 * rejects a name that is null, empty or only whitespace.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class AddStationType
    {
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [Required]
        [StringLength(150)]
        public string Name { get; set; }
    }
}
