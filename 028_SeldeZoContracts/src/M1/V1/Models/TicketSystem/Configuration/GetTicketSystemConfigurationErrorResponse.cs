/*
 * Error response for reading the ticket system configuration, typed by its error code; the message
 * and any details go to the base unchanged.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{

    public class GetTicketSystemConfigurationErrorResponse : ErrorResponse<GetTicketSystemConfigurationErrorCode>
    {
        public GetTicketSystemConfigurationErrorResponse(string message, params ErrorDetail<GetTicketSystemConfigurationErrorCode>[] details) : base(message, details)
        {
        }
    }
}
