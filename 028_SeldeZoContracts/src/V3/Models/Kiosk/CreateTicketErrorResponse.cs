using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Kiosk
{
    /// <summary>
    /// Error envelope for issuing a ticket.
    /// </summary>
    public class CreateTicketErrorResponse : ErrorResponse<CreateTicketErrorCode>
    {
        public CreateTicketErrorResponse(string message, params ErrorDetail<CreateTicketErrorCode>[] details)
            : base(message, details) { }
    }
}
