/*
 * Failure codes for ticket creation; with no explicit values, each number follows declaration
 * order, so invalid_ticket_system is 0 and unknown_error is 5.
 */
namespace SeldeZo.Application.Services.Kiosk.Command.CreateTicket
{
    public enum CreateTicketCommandErrorCode
    {
        invalid_ticket_system,
        invalid_ticket_serie,
        invalid_patient,
        invalid_organization,
        invalid_appointment,
        unknown_error
    }
}
