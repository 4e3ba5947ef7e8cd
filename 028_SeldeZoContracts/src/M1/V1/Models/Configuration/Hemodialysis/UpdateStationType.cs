using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Model to update a Hemodialysis <b>Station Type</b>.
    /// </summary>
    public class UpdateStationType
    {
        /// <summary>
        /// The id of the Station Type to update; Name uses the data annotation [Required] rather
        /// than a JSON requirement, so a missing Name fails model validation instead of
        /// deserialization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// Name of the Hemodialysis Station Type
        /// </summary>
        [Required]
        [StringLength(150)]
        public string Name { get; set; }
    }
}
