/*
 * Error payload whose error code type is named in full from the Obsolete contracts namespace. The
 * message and zero or more details pass unchanged to the ErrorResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public class ListBedsByInpatientAreaErrorResponse : ErrorResponse<SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Nursing.ListBedsByInpatientAreaErrorCode>
    {

        public ListBedsByInpatientAreaErrorResponse(string message, params ErrorDetail<SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Nursing.ListBedsByInpatientAreaErrorCode>[] details)
           : base(message, details)
        { }
    }
}
