/*
 * Error reply for adding a surgery consumption, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class AddSurgeryConsumptionErrorResponse : ErrorResponse<AddSurgeryConsumptionErrorCode>
    {
        public AddSurgeryConsumptionErrorResponse(string message, params ErrorDetail<AddSurgeryConsumptionErrorCode>[] details) : base(message, details)
        {
        }
    }
}
