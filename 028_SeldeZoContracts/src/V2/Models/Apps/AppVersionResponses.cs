/*
 * Success and error replies for fetching an agreement. Success carries the agreement as a string
 * with an optional message, and failure carries GetAgreementErrorCode details.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class GetAgreementResponse : SuccessResponse<string> {
        public GetAgreementResponse(string model, string message = null) : base(model, message) {

        }
    }

    public class GetAgreementErrorResponse : ErrorResponse<GetAgreementErrorCode> {
        public GetAgreementErrorResponse(string message, params ErrorDetail<GetAgreementErrorCode>[] details) : base(message, details) {

        }
    }
}
