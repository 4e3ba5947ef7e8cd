/*
 * A clinical procedure classification entry with a required id and name.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Shared.SystemLists {
    using Newtonsoft.Json;

    public class ListClinicalProcedureClassification {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
