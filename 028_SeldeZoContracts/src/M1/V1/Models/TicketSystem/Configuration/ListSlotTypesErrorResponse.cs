/*
 * Error response typed by ListSlotTypesErrorCode; the message and details pass straight to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class ListSlotTypesErrorResponse : ErrorResponse<ListSlotTypesErrorCode>
    {
        public ListSlotTypesErrorResponse(string message, params ErrorDetail<ListSlotTypesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
