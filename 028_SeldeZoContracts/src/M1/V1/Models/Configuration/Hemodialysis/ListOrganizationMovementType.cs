using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// List Organization Movement Type
    /// </summary>
    public class ListOrganizationMovementType
    {
        /// <summary>
        /// The <b>Id</b> of the organization movement type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// The MOVEMENT-TYPE-ID of the organization movement type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public short MovementTypeId { get; set; }
        /// <summary>
        /// The <b>Id</b> of the Organization where the organization movement type is defined
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        /// <summary>
        /// The <b>Name</b> of the organization movement type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        /// <summary>
        /// The <b>AlternativeName</b> of the organization movement type
        /// </summary>
        public string AlternativeName { get; set; }
        /// <summary>
        /// The <b>EndResult</b> of the organization movement type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string EndResult { get; set; }
    }
}
