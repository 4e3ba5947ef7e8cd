using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Kiosk
{
    /// <summary>
    /// Success envelope carrying the label of the issued ticket.
    /// </summary>
    public class CreateTicketResponse : SuccessResponse<TicketLabel>
    {
        public CreateTicketResponse(TicketLabel data, string message)
            : base(data, message) { }
    }
}
