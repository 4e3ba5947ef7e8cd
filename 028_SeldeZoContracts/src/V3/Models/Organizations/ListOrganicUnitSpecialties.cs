using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    /// <summary>
    /// Organic unit together with its specialties; Specialties is not required and may be null as
    /// well as empty.
    /// </summary>
    public class ListOrganicUnitSpecialties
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
        /// <para>This attribute has the specialties of organic unit.</para>
        /// </summary>
        public List<ListOrganicUnitSpecialty> Specialties { get; set; }
    }
}
