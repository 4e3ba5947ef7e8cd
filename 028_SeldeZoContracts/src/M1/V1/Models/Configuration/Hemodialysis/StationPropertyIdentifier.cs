using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// The identifier of a <b>Dialysis Station Property</b> (id)
    /// </summary>
    public class StationPropertyIdentifier
    {
        /// <summary>
        /// The id of the <b>Hemodialysis Station Property</b>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
