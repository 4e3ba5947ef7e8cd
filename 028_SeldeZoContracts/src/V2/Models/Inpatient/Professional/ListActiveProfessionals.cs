namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    using Newtonsoft.Json;

    /// <summary>
    /// A professional active in an inpatient area; Id is the one a patient request transfer is
    /// offered to.
    /// </summary>
    public class ListActiveProfessionals
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
