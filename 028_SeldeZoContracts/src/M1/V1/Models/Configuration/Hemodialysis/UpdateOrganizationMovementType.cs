using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Model to update a Hemodialysis <b>Organization Movement Type</b>
    /// </summary>
    public class UpdateOrganizationMovementType
    {
        /// <summary>
        /// The id of the Organization Movement Type to update; AlternativeName below has no
        /// minimum, so it may be omitted or empty.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Alternative Name of the organization movement type
        /// </summary>
        [StringLength(150, ErrorMessage = "AlternativeName must have max length of 150")]
        public string AlternativeName { get; set; }
    }
}
