using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    /// <summary>
    /// Organic unit list item; units form a tree through ParentId.
    /// </summary>
    public class ListOrganicUnit
    {
        /// <summary>
        /// <para>This unique key uniquely identifies a given Organic Unit.</para>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// <para>This attribute allows the identification of an organic unit.</para>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// <para>This unique key uniquely identifies the Organic Unit containing a given Organic Unit.</para>
        /// </summary>
        public int? ParentId { get; set; }
    }
}
