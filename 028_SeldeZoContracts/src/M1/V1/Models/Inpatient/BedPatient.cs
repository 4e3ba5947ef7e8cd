/*
 * Patient occupying a bed, nested inside ListOccupiedBeds; id, name and birthdate must all be
 * present, and Name may not be null.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient
{
    public class BedPatient
    {
        [JsonProperty(Required = Required.Always)]
        public int Id{ get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime Birthdate { get; set; }
    }
}
