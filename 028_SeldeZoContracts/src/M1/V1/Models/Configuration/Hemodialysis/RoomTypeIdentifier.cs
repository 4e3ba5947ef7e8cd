using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Identifier of a Hemodialysis <b>Room Type</b>
    /// </summary>
    public class RoomTypeIdentifier
    {
        /// <summary>
        /// Id of the Hemodialysis Room Type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
