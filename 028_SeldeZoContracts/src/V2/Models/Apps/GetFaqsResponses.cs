/*
 * Reply pair for the FAQs request; each type passes its constructor arguments unchanged to the
 * shared success or error base and adds nothing of its own.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    /// <summary>
    /// Returns FAQs link
    /// </summary>
    public class GetFaqsResponse : SuccessResponse<string> {
        /// <summary>
        /// The message may be left out, so callers can pass only the link string.
        /// </summary>
        public GetFaqsResponse(string model, string message = null) : base(model, message) {

        }
    }

    /// <summary>
    /// Faqs error response
    /// </summary>
    public class GetFaqsErrorResponse : ErrorResponse<GetFaqsErrorCode> {
        public GetFaqsErrorResponse(string message, params ErrorDetail<GetFaqsErrorCode>[] details) : base(message, details) {

        }
    }

}
