/*
 * Request body recording a product consumed in a surgery episode and drawn from a warehouse;
 * EpisodeId, ProductId, Quantity and WarehouseId must appear in the JSON.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class AddSurgeryConsumption
    {
        [JsonProperty(Required = Required.Always)]
        public int EpisodeId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ProductId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal Quantity { get; set; }

        /// <summary>
        /// PkBatch and NonResidentConsignedProduct carry no attribute, so either may be absent or
        /// null.
        /// </summary>
        public Guid? PkBatch { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int WarehouseId { get; set; }

        public NonResidentConsignedProduct NonResidentConsignedProduct { get; set; }
    }
}
