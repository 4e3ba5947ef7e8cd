/*
 * Holds one kiosk's configuration: most properties come from the handler's SQL aliases, while
 * UseUniqueTicketFlow, AdvanceTime and ToleranceTime are set afterwards from organization
 * definitions.
 */
namespace SeldeZo.Application.Services.Kiosk.Query.Obsolete.GetTicketSystemConfiguration
{
    public class TicketSystemConfiguration
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int OrganizationId { get; set; }

        public string LocationName { get; set; }

        public bool UseSinusSystem { get; set; }

        public bool UseUniqueTicketFlow { get; set; }

        /// <summary>
        /// In minutes; null when the unique flow is off.
        /// </summary>
        public double? AdvanceTime { get; set; }

        public double? ToleranceTime { get; set; }

        public string HealthCareCenterCode { get; set; }

        public string HealthCareCenterExtensionCode { get; set; }
    }
}
