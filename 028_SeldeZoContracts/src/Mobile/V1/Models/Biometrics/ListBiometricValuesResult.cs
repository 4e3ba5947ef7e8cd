/*
 * Shapes recorded biometric values, nested as group, biometric and individual value. Each
 * biometric carries its unit and ValueType beside a required Values list. Each value records its
 * Date, its Origin and a CanChange flag.
 */
using API.Responses;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    public class ListBiometricValuesGroupResult
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<ListBiometricValuesResult> Biometrics { get; set; }
    }

    public class ListBiometricValuesResult
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Unit { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ListBiometricValuesResultValueType ValueType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<ListBiometricValuesResultValue> Values { get; set; }
    }

    public class ListBiometricValuesResultValue
    {
        /// <summary>
        /// These three are optional, unlike Date, Origin and CanChange below; any of them may
        /// arrive null, and nothing in this class checks which one matches ValueType.
        /// </summary>
        public decimal? NumericValue { get; set; }
        public int? ValueIdentifier { get; set; }
        public string ValueName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ListBiometricValuesResultValueOrigin Origin { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool CanChange { get; set; }
    }
}
