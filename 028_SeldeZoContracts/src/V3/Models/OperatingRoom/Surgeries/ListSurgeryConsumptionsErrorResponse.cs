/*
 * Error reply for listing surgery consumptions, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryConsumptionsErrorResponse : ErrorResponse<ListSurgeryConsumptionsErrorCode>
    {
        public ListSurgeryConsumptionsErrorResponse(string message, params ErrorDetail<ListSurgeryConsumptionsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
