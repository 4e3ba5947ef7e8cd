/*
 * Request body carrying the single required bed id for a bed change.
 */
namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    using Newtonsoft.Json;

    public class ChangeBed
    {
        [JsonProperty(Required = Required.Always)]
        public int BedId { get; set; }
    }
}
