using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Organization
{
    /// <summary>
    /// An organic unit the user belongs to or leads, with its inpatient areas. InpatientAreas is
    /// required, so the key must be present; an empty list still passes.
    /// </summary>
    public class ListOrganicUnit
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<ListOrganicUnitInpatientAreas> InpatientAreas { get; set; }
    }

    /// <summary>
    /// An inpatient area inside an organic unit, carrying only its id and name.
    /// </summary>
    public class ListOrganicUnitInpatientAreas
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
