using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    /// <summary>
    /// Specialty entry nested inside ListOrganicUnitSpecialties.
    /// </summary>
    public class ListOrganicUnitSpecialty
    {
        /// <summary>
        /// <para>This unique key uniquely identifies a given Specialty.</para>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// <para>This attribute allows the name of a specialty.</para>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
