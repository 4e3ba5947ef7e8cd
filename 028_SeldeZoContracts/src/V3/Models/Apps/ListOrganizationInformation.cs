using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a list of organization information 
    /// </summary>
    public class ListOrganizationInformation
    {
        /// <summary>
        /// Unique Identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Organization Name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Organization description
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }

        /// <summary>
        /// Order in which the item is positioned
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Order { get; set; }

        /// <summary>
        /// From the topmost parent the item is descending from
        /// </summary>
        public int? ParentId { get; set; }
    }
}
