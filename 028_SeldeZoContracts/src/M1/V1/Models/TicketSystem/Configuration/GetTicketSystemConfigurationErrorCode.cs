/*
 * Lists the reasons that reading the ticket system configuration can fail.
 * invalid_ticket_system_configuration reports an invalid computer name.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public enum GetTicketSystemConfigurationErrorCode
    {
        [Description("Something unexpected occurred")] unknown_error,
        [Description("Computer name invalid in ticket system configuration")] invalid_ticket_system_configuration
    }
}
