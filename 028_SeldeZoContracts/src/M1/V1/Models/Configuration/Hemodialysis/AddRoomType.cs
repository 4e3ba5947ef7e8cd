/*
 * Request body for adding a room type to an organization: both keys must be present, and Name must
 * be 1 to 150 characters long, so an empty string fails validation.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class AddRoomType
    {
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        [StringLength(150, MinimumLength = 1, ErrorMessage = "Name must have min length of 1 and max length of 150")]
        public string Name { get; set; }
    }
}
