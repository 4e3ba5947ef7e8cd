/*
 * Error response for removing a slot type from a ticket series; the constructor forwards the
 * message and details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class RemoveSlotTypeTicketSeriesErrorResponse : ErrorResponse<RemoveSlotTypeTicketSeriesErrorCode>
    {
        public RemoveSlotTypeTicketSeriesErrorResponse(string message, params ErrorDetail<RemoveSlotTypeTicketSeriesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
