/*
 * Inpatient area together with the organic unit it belongs to; all four properties are required,
 * so none may be missing or null in the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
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
