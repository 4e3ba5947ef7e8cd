using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Model to update a Hemodialysis <b>Room Type</b>.
    /// </summary>
    public class UpdateRoomType
    {
        /// <summary>
        /// The id of the Room Type to update; Name must then hold between 1 and 150 characters.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Name of the Hemodialysis Room Type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(150, MinimumLength = 1, ErrorMessage = "Name must have min length of 1 and max length of 150")]
        public string Name { get; set; }
    }
}
