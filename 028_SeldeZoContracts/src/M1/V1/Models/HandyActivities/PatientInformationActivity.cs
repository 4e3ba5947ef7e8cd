/*
 * Request pairing a group identifier with a patient id; both must appear in the JSON, or
 * Newtonsoft throws when deserializing.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.HandyActivities
{
    public class PatientInformationActivity
    {
        [JsonProperty(Required = Required.Always)]
        public Guid GroupId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }
}
