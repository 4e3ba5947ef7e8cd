namespace SeldeZo.Contracts.V3.Models.Inpatient
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// An occupied bed of an inpatient area with the patient in it.
    /// </summary>
    public class ListOccupiedBeds
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        public string Description { get; set; }
        public string RoomCode { get; set; }
        [JsonProperty(Required = Required.Always)]
        public BedPatient BedPatientInfo { get; set; }
    }

    /// <summary>
    /// The patient currently in a bed; Id is the patient key, not the bed key.
    /// </summary>
    public class BedPatient
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime Birthdate { get; set; }
    }
}
