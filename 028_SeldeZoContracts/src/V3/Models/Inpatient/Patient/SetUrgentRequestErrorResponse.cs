/*
 * Error payload whose SetUrgentRequestErrorCode type is named in full from the Obsolete contracts
 * namespace. The message and zero or more details pass unchanged to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class SetUrgentRequestErrorResponse : ErrorResponse<SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Patient.SetUrgentRequestErrorCode>
    {
        public SetUrgentRequestErrorResponse(string message, params ErrorDetail<SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Patient.SetUrgentRequestErrorCode>[] details)
            : base(message, details) { }
    }
}
