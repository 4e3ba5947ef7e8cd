/*
 * Organic unit entry, returned in lists by OrganicUnitResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.OrganicUnits
{
    using Newtonsoft.Json;
        

    public class OrganicUnit
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        
        /// <summary>
        /// Code must appear in the JSON but may be null.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public string Code { get; set; }
    }
}
