using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    /// <summary>
    /// Assigns profiles to a professional. Validation accepts between one and three ids, and
    /// duplicates are not rejected.
    /// </summary>
    public class AddUserProfiles
    {
        /// <summary>
        /// HealthProfessional identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }

        /// <summary>
        /// List of profiles to associate with HealthProfessional
        /// </summary>   
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        [MaxLength(3)]
        public List<int> ProfileIds { get; set; }
    }
}
