/*
 * An entry in the clinical procedure list, with required id, name and code.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Shared.SystemLists {
    using Newtonsoft.Json;

    public class ListClinicalProcedure {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        /// <summary>
        /// A required decimal, so it is always written, even as zero, and must be present when
        /// read.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal KValue { get; set; }
    }
}
