using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Model to update a Hemodialysis <b>Station Property</b>.
    /// </summary>
    public class UpdateStationProperty
    {
        /// <summary>
        /// The id of the Station Property to update; Name must then hold between 1 and 150
        /// characters.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Name of the Hemodialysis Station Property
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(150, MinimumLength = 1, ErrorMessage = "Name must have min length of 1 and max length of 150")]
        public string Name { get; set; }
    }
}
