using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Kiosk
{
    /// <summary>
    /// Kiosk setup for one computer. AdvanceTime and ToleranceTime (minutes) are filled only when
    /// the single ticket flow is on.
    /// </summary>
    public class TicketSystemConfiguration
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        public string LocationName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool UseSinusSystem { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool UseUniqueTicketFlow { get; set; }
        public double? AdvanceTime { get; set; }
        public double? ToleranceTime { get; set; }
        public string HealthCareCenterCode { get; set; }
        public string HealthCareCenterExtensionCode { get; set; }
    }
}
