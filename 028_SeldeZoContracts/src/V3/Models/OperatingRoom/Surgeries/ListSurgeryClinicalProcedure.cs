/*
 * One clinical procedure of a surgery as returned in a list: Id is distinct from
 * ClinicalProcedureId, which names the procedure itself; Name and Code must be non-null strings.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryClinicalProcedure
    {
        /// <summary>
        /// This unique key identifies the encounter clinical procedure.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        /// <summary>
        /// Required.Default on a nullable decimal: an absent or null value stays null.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public decimal? KValue { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsMainProcedure { get; set; }

        /// <summary>
        /// Like KValue, this may be missing or null; otherwise it holds 0 to 255.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public byte? LateralityId { get; set; }
    }
}
