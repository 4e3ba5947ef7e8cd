/*
 * Typed success and error responses for listing station types: both constructors hand their
 * arguments straight to the generic bases, message is optional and defaults to null on success,
 * and error details are passed as zero or more params.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class ListStationTypeResponse : SuccessResponse<List<ListStationType>>
    {
        public ListStationTypeResponse(List<ListStationType> model, string message = null) : base(model, message)
        {
        }
    }

    public class ListStationTypeErrorResponse : ErrorResponse<ListStationTypeErrorCode>
    {
        public ListStationTypeErrorResponse(string message, params ErrorDetail<ListStationTypeErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
