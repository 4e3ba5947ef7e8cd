/*
 * Error response typed by AddSlotTypeTicketSerieErrorCode; the constructor passes the message and
 * zero or more details straight to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class AddSlotTypeTicketSerieErrorResponse : ErrorResponse<AddSlotTypeTicketSerieErrorCode>
    {
        public AddSlotTypeTicketSerieErrorResponse(string message, params ErrorDetail<AddSlotTypeTicketSerieErrorCode>[] details) : base(message, details)
        {
        }
    }
}
