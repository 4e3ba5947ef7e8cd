/*
 * Replies for pairing-code generation. Success returns the code as a string under the
 * GetPairingCodeResponse name, and failure carries GeneratePairingCodeErrorCode details that are
 * passed on to the base.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class GetPairingCodeResponse : SuccessResponse<string> {
        public GetPairingCodeResponse(string model, string message) : base(model, message) {

        }
    }

    public class GeneratePairingCodeErrorResponse : ErrorResponse<GeneratePairingCodeErrorCode> {
        public GeneratePairingCodeErrorResponse(string message, params ErrorDetail<GeneratePairingCodeErrorCode>[] details) : base(message, details) {

        }
    }
}
