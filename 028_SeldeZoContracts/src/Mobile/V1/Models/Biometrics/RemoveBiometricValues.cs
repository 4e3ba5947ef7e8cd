using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    /// <summary>
    /// Remove Biometric Values Request Object
    /// </summary>
    public class RemoveBiometricValues
    {
        /// <summary>
        /// List of Biometric IDs to remove Values from
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> BiometricIds { get; set; }
    }
}
