/*
 * Replies for a version check. Success carries a bool verdict and, unlike several sibling replies,
 * requires the message argument, while errors carry CheckVersionErrorCode details.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class CheckVersionResponse : SuccessResponse<bool> {
        public CheckVersionResponse(bool model, string message) : base(model, message) {

        }
    }

    public class CheckVersionErrorResponse : ErrorResponse<CheckVersionErrorCode> {
        public CheckVersionErrorResponse(string message, params ErrorDetail<CheckVersionErrorCode>[] details) : base(message, details) {

        }
    }
}
