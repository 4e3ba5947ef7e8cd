/*
 * The result of pairing with a code, giving the paired patient's name and date of birth, and both
 * are required.
 */
using System;
using SeldeZo.Contracts.V3.Models.Patients;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class PairedPatientWithPairingCode
    {
        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime PatientDateOfBirth { get; set; }
    }
}
