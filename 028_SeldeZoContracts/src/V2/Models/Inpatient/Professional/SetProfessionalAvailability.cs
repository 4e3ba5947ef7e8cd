/*
 * Request body that sets whether the professional is available in one inpatient area. Both fields
 * must be present.
 */
namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    using Newtonsoft.Json;

    public class SetProfessionalAvailability
    {
        [JsonProperty(Required = Required.Always)]
        public int InpatientAreaId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsAvailable { get; set; }
    }
}
