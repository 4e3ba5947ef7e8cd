/*
 * One occupied bed with its code, description and room, plus the patient in it; every property is
 * required, so a bed entry with missing or null patient data fails deserialization.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient
{
    public class ListOccupiedBeds
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string RoomCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public BedPatient BedPatientInfo { get; set; }
    }
}
