/*
 * Error payload forwarding a message and zero or more PatientReportAttachmentErrorCode details to
 * the ErrorResponse base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class GetPatientReportAttachmentErrorResponse : ErrorResponse<PatientReportAttachmentErrorCode>
    {
        public GetPatientReportAttachmentErrorResponse(string message, params ErrorDetail<PatientReportAttachmentErrorCode>[] details)
            : base(message, details) { }
    }
}
