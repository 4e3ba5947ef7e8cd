/*
 * One consumed product of a surgery as returned in a list, keyed by a Guid rather than an int; Pk,
 * ProductId, Name and Code are required.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryConsumption
    {
        /// <summary>
        /// This unique key uniquely identifies a surgery consumption.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid Pk { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ProductId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        /// <summary>
        /// Required.Default on a non-nullable decimal: a missing value deserializes as 0.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public decimal Quantity { get; set; }
    }
}
