using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Organizations
{
    /// <summary>
    /// Only Id is required on deserialization; Name and Code may be absent or null.
    /// </summary>
    public class Organization
    {   
        /// <summary>
        /// Organization's id in GeoMedica
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// Organization name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Organization code in Geoméd
        /// </summary>
        public string Code { get; set; }
    }
}
