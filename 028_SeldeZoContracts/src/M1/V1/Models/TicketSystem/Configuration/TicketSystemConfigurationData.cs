/*
 * Ticket system configuration, with both a Guid and an int organization id alongside timing values
 * and center codes. Only Id, OrganizationId, IntOrganizationId and InstallationId are required.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class TicketSystemConfigurationData
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Declared nullable, yet Required.Always makes Newtonsoft.Json reject a missing or null
        /// value in either direction.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid? OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int IntOrganizationId { get; set; }
        public string LocationName { get; set; }
        public bool? UseSinusSystem { get; set; }
        [JsonProperty(Required = Required.Always)]
        public Guid InstallationId { get; set; }
        public bool? UseUniqueTicketFlow { get; set; }
        public double? AdvanceTime { get; set; }
        public double? ToleranceTime { get; set; }
        public string HealthCareCenterCode { get; set; }
        public string HealthCareCenterExtensionCode { get; set; }
    }
}
