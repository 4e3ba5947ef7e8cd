/*
 * Error reply for removing a surgery clinical procedure, forwarding the message and zero or more
 * typed details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class RemoveSurgeryClinicalProcedureErrorResponse : ErrorResponse<RemoveSurgeryClinicalProcedureErrorCode>
    {
        public RemoveSurgeryClinicalProcedureErrorResponse(string message, params ErrorDetail<RemoveSurgeryClinicalProcedureErrorCode>[] details) : base(message, details)
        {
        }
    }
}
