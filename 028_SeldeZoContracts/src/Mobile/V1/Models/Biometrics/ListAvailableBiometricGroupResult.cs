/*
 * Describes the biometrics a client may record, grouped by name. Each group holds biometrics that
 * carry a unit, a calculated flag and a value restriction. The restriction always names a
 * ValueType and may add numeric bounds or a list of selectable items, each with an id and a name.
 * The classes nest as group, biometric, restriction and item, and Json.NET fails deserialization
 * when any member marked Required.Always is absent.
 */
using API.Responses;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    public class ListAvailableBiometricGroupResult
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<ListAvailableBiometricResult> Biometrics { get; set; }
    }

    public class ListAvailableBiometricResult
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Unit { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ListAvailableBiometricResultValueRestriction ValueRestriction { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsCalculated { get; set; }
    }

    public class ListAvailableBiometricResultValueRestriction
    {
        [JsonProperty(Required = Required.Always)]
        public ListAvailableBiometricResultValueType ValueType { get; set; }
        /// <summary>
        /// Only ValueType is required here; the two bounds and ValuesList are optional and stay
        /// null when the JSON leaves them out.
        /// </summary>
        public decimal? MinNumericValue { get; set; }
        public decimal? MaxNumericValue { get; set; }
        public List<ListAvailableBiometricResultValueItem> ValuesList { get; set; }
    }

    public class ListAvailableBiometricResultValueItem
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
