/*
 * Passes a message and zero or more ListStationPropertyErrorCode details unchanged to the
 * ErrorResponse base constructor as the failure reply.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class ListStationPropertyErrorResponse : ErrorResponse<ListStationPropertyErrorCode>
    {
        /// <inheritdoc />
        public ListStationPropertyErrorResponse(string message, params ErrorDetail<ListStationPropertyErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
