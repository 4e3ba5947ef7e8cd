/*
 * Responses for listing version compatibilities. Success carries a List of VersionCompatibility,
 * which may be empty, and failure carries ListCompatibilitiesErrorCode details.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class ListCompatibilitiesResponse : SuccessResponse<List<VersionCompatibility>>
    {
        public ListCompatibilitiesResponse(List<VersionCompatibility> model, string message) : base(model, message)
        {
        }
    }

    public class ListCompatibilitiesErrorResponse : ErrorResponse<ListCompatibilitiesErrorCode>
    {
        public ListCompatibilitiesErrorResponse(string message, params ErrorDetail<ListCompatibilitiesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
