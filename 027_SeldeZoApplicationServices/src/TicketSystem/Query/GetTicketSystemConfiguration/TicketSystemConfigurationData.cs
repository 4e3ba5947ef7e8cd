/*
 * Holds one ticket system's configuration: identity, organization, location, plugin use, ticket
 * flow, time settings and health care center codes. Write-only alias properties forward to
 * readable ones. A mapper that sets properties by column name therefore fills Name, LocationName,
 * UseSinusSystem, HealthCareCenterCode and HealthCareCenterExtensionCode under either name. If
 * both names are set, the later write wins.
 */
using System;

namespace SeldeZo.Application.Services.TicketSystem.Query.GetTicketSystemConfiguration
{
    public class TicketSystemConfigurationData {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The organization is carried both as a Guid here and as an int in IntOrganizationId.
        /// </summary>
        public Guid OrganizationId { get; set; }

        public int IntOrganizationId { get; set; }
        public string LocationName { get; set; }
        public bool UseSinusSystem { get; set; }
        public Guid InstallationId { get; set; }
        public bool UseUniqueTicketFlow { get; set; }
        /// <summary>
        /// This and ToleranceTime are nullable, so the configuration can leave them unset.
        /// </summary>
        public double? AdvanceTime { get; set; }
        public double? ToleranceTime { get; set; }
        public string HealthCareCenterCode { get; set; }
        public string HealthCareCenterExtensionCode { get; set; }

        // The names the handler's query gives these columns.
        public string AutomaticTicketSystemName { set => Name = value; }
        public string ClinicName { set => LocationName = value; }
        /// <summary>
        /// With no getter, readers must go through UseSinusSystem, which any write here overwrites.
        /// </summary>
        public bool SinusPlugin { set => UseSinusSystem = value; }
        public string MedicalCentreId { set => HealthCareCenterCode = value; }
        public string ExtMedicalCentreId { set => HealthCareCenterExtensionCode = value; }
    }
}
