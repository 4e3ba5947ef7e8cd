using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Patients
{
    /// <summary>
    /// A financial entity of the app user's patient.
    /// </summary>
    public class ListFinancialEntity
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
