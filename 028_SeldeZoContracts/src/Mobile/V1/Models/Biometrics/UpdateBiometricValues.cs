using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    /// <summary>
    /// Update Biometric Values Request Object
    /// </summary>
    public class UpdateBiometricValues
    {
        /// <summary>
        /// List of new Biometric Values
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<UpdateBiometricValue> Biometrics { get; set; }
    }

    /// <summary>
    /// Update Biometric Value Request Object
    /// </summary>
    public class UpdateBiometricValue
    {
        /// <summary>
        /// Biometric ID
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Biometric numeric value (include this field if the biometric type is numeric)
        /// </summary>
        public decimal? NumericValue { get; set; }

        /// <summary>
        /// Biometric list value ID (include this field if the biometric type is a list type)
        /// </summary>
        public int? ValueIdentifier { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }
    }
}
