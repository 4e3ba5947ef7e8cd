/*
 * Error response for creating a work local. Any number of ErrorDetail entries, including none,
 * pass straight to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.WorkLocals
{
    public class CreateWorkLocalErrorResponse : ErrorResponse<CreateWorkLocalErrorCode>
    {
        public CreateWorkLocalErrorResponse(string message, params ErrorDetail<CreateWorkLocalErrorCode>[] details) : base(message, details) { }
    }
}
