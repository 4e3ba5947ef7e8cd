/*
 * Error codes for reading the ticket system configuration; unknown_error is 0, the default.
 */
namespace SeldeZo.Application.Services.TicketSystem.Query.GetTicketSystemConfiguration
{
    public enum GetTicketSystemConfigurationQueryErrorCode
    {
        unknown_error,
        invalid_ticket_system_configuration,
    }
}
