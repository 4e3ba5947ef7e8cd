using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// The identifier of a <b>Hemodialysis Station Type</b> (id).
    /// </summary>
    public class StationTypeIdentifier
    {
        /// <summary>
        /// The id of the <b>Hemodialysis Station Type</b>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
