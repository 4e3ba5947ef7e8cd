/*
 * Batch details for a consigned product, sent inside AddSurgeryConsumption; BatchCode and
 * RegisterDate are required, while the expiration date and both reference strings may be absent.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class NonResidentConsignedProduct
    {
        [JsonProperty(Required = Required.Always)]
        public string BatchCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime RegisterDate { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public string ManufacturerReference { get; set; }

        public string MedicalDeviceCode { get; set; }
    }
}
