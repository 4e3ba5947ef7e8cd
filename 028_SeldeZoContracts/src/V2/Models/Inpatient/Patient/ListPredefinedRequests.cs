/*
 * A predefined request a patient can choose, with an Order number and a flag for whether it needs
 * confirmation. All four fields are required.
 */
namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    using Newtonsoft.Json;

    public class ListPredefinedRequests
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int Order { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool RequiresConfirmation { get; set; }
    }
}
