/*
 * Organization as read back, keyed by an int Id. Json.NET rejects a payload that lacks any of the
 * three properties or sets one to null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Organizations
{
    public class OccupationalHealthcareOrganization
    {
        [JsonRequired]
        public int Id { get; set; }
        [JsonRequired]
        public string Code { get; set; }
        [JsonRequired]
        public string Name { get; set; }
    }
}
