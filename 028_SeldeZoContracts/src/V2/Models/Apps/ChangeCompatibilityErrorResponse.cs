/*
 * Error reply for changing version compatibility, passing its message and any
 * ChangeCompatibilityErrorCode details straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class ChangeCompatibilityErrorResponse : ErrorResponse<ChangeCompatibilityErrorCode> {
        public ChangeCompatibilityErrorResponse(string message, params ErrorDetail<ChangeCompatibilityErrorCode>[] details) : base(message, details) {

        }
    }
}
