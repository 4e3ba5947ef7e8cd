/*
 * Read-only ticket system configuration: id, name, organization as both Guid and int, location
 * name, installation key, UseSinusSystem and unique-flow flags, optional advance and tolerance
 * times, and health-care center codes.
 */
using System;

namespace SeldeZo.Domain.TicketSystems.Models
{
    public class TicketSystemConfigurationData
    {
        public int Id { get; private set; }

        public string Name { get; private set; }

        public Guid OrganizationId { get; private set; }

        public int IntOrganizationId { get; private set; }

        public string LocationName { get; private set; }

        public bool UseSinusSystem { get; private set; }

        public Guid InstallationId { get; private set; }

        public bool UseUniqueTicketFlow { get; private set; }

        public double? AdvanceTime { get; private set; }

        public double? ToleranceTime { get; private set; }

        public string HealthCareCenterCode { get; private set; }

        public string HealthCareCenterExtensionCode { get; private set; }
    }
}
