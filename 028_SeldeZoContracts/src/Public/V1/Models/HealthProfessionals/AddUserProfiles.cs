/*
 * Request body that assigns profile ids to an existing user.
 */
namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
        

    public class AddUserProfiles
    {
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }
        
        /// <summary>
        /// Holds one to three ids: an empty list or a fourth id fails validation.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        [MaxLength(3)]
        public List<int> ProfileIds { get; set; }
    }
}
