using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Kiosk
{
    /// <summary>
    /// Success envelope carrying the label of the issued ticket.
    /// </summary>
    public class CreateTicketResponse : SuccessResponse<TicketLabel>
    {
        public CreateTicketResponse(TicketLabel model, string message)
            : base(model, message) { }
    }
}
