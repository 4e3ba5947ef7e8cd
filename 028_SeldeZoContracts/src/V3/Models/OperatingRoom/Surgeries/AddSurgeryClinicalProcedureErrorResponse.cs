/*
 * Error reply for adding a surgery clinical procedure: the constructor passes the message and any
 * number of details, possibly none, to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class AddSurgeryClinicalProcedureErrorResponse : ErrorResponse<AddSurgeryClinicalProcedureErrorCode>
    {
        public AddSurgeryClinicalProcedureErrorResponse(string message, params ErrorDetail<AddSurgeryClinicalProcedureErrorCode>[] details) : base(message, details)
        {
        }
    }
}
