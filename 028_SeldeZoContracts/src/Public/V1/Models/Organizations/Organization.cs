/*
 * Organization summary in which only Id is required; Name and Code may be missing or null.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Organizations
{
    using Newtonsoft.Json;
        

    public class Organization
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        public string Name { get; set; }
        
        public string Code { get; set; }
    }
}
