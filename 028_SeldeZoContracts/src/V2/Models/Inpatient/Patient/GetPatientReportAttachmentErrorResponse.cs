/*
 * Error envelope for fetching a patient report attachment; the message and any typed details go
 * straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class GetPatientReportAttachmentErrorResponse : ErrorResponse<PatientReportAttachmentErrorCode>
    {
        public GetPatientReportAttachmentErrorResponse(string message, params ErrorDetail<PatientReportAttachmentErrorCode>[] details) : 
            base(message, details)
        {
        }
    }
}
