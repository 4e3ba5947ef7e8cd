/*
 * Local organization record, tied to a parent organization through OrganizationId.
 */
namespace SeldeZo.Contracts.Public.V1.Models.LocalsOrganization
{
    using System;
    using Newtonsoft.Json;
        

    public class LocalOrganization
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        /// <summary>
        /// A Guid key kept alongside the integer Id; both must be present.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid Pk { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        
        /// <summary>
        /// AllowNull means the property must appear in the JSON but may be null; Email and Code
        /// follow the same rule.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public string Address { get; set; }
        
        [JsonProperty(Required = Required.AllowNull)]
        public string Email { get; set; }
        
        [JsonProperty(Required = Required.AllowNull)]
        public string Code { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
    }
}
