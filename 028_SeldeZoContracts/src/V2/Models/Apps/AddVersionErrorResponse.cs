/*
 * Error reply for adding an app version, made of a message and zero or more AddVersionErrorCode
 * details, both handed unchanged to the base.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class AddVersionErrorResponse : ErrorResponse<AddVersionErrorCode> {
        public AddVersionErrorResponse(string message, params ErrorDetail<AddVersionErrorCode>[] details) : base(message, details) {

        }
    }
}
