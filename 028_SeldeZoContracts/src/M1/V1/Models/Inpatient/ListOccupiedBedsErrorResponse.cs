/*
 * Error payload for listing occupied beds; it imports the Nursing namespace and takes zero or more
 * typed error details after the message.
 */
using API.Responses;
using SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient
{
    public class ListOccupiedBedsErrorResponse : ErrorResponse<ListOccupiedBedsErrorCode>
    {
        public ListOccupiedBedsErrorResponse(string message, params ErrorDetail<ListOccupiedBedsErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
