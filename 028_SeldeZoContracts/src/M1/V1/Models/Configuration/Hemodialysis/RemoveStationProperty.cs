using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Model to remove a Hemodialysis &lt;b&gt;Station Property&lt;/b&gt; by its id.
    /// </summary>
    public class RemoveStationProperty
    {
        /// <summary>
        /// The id of the <b>Hemodialysis Station Property</b>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
