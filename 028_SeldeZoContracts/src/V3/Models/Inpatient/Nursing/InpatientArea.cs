/*
 * Inpatient area row returned in the area-list success response. All four members are required
 * keys, pairing each area with an organic unit by id and name.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    using SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Nursing;
    using Newtonsoft.Json;

    public class InpatientArea
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
   
        [JsonProperty(Required = Required.Always)]
        public int OrganicUnitId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganicUnitName { get; set; }
    }
}
