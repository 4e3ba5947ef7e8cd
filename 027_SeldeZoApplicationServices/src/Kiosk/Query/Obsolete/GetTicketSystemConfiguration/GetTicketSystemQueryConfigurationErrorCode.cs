/*
 * Failure codes for reading a ticket system's configuration; unknown_error is value 0 and so the
 * default.
 */
namespace SeldeZo.Application.Services.Kiosk.Query.Obsolete.GetTicketSystemConfiguration
{
    public enum GetTicketSystemQueryConfigurationErrorCode
    {
        unknown_error,
        invalid_ticket_system
    }
}
