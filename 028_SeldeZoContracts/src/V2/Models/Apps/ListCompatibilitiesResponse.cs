/*
 * Replies for listing version compatibilities. Success wraps the list of VersionCompatibility
 * entries with a required message, and failure wraps ListCompatibilitiesErrorCode details.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class ListCompatibilitiesResponse : SuccessResponse<List<VersionCompatibility>> {
        public ListCompatibilitiesResponse(List<VersionCompatibility> model, string message) : base(model, message) {

        }
    }

    /// <summary>
    /// The error details are params, so a reply can be built from the message alone.
    /// </summary>
    public class ListCompatibilitiesErrorResponse : ErrorResponse<ListCompatibilitiesErrorCode> {
        public ListCompatibilitiesErrorResponse(string message, params ErrorDetail<ListCompatibilitiesErrorCode>[] details) : base(message, details) {

        }
    }
}
