namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    using Newtonsoft.Json;

    /// <summary>
    /// An inpatient area the professional works in.
    /// </summary>
    public class ListInpatientAreas
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
