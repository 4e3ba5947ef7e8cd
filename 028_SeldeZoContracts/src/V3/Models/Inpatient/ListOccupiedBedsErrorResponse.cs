/*
 * Error envelope for listing occupied beds; its error code type comes from an Obsolete Nursing
 * namespace, not from this one.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient
{
    public class ListOccupiedBedsErrorResponse : ErrorResponse<SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Nursing.ListOccupiedBedsErrorCode>
    {
        public ListOccupiedBedsErrorResponse(string message, params ErrorDetail<SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Nursing.ListOccupiedBedsErrorCode>[] details)
            : base(message, details) { }
    }
}
