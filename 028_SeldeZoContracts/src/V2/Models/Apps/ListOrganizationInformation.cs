/*
 * One organization entry in a list. Id, Name and Order must be present when read, while
 * Description and ParentId are optional, and ParentId is null when an entry has no parent.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {

    public class ListOrganizationInformation {

        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        public string Description { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Order { get; set; }

        public int? ParentId { get; set; }
    }
}
