/*
 * Request body for adding a station property to an organization: OrganizationId and Name must both
 * be sent, and a Name of 0 characters or of more than 150 fails validation.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class AddStationProperty
    {
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        [StringLength(150, MinimumLength = 1, ErrorMessage = "Name must have min length of 1 and max length of 150")]
        public string Name { get; set; }
    }
}
