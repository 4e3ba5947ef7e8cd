using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    /// <summary>
    /// Error envelope for creating a patient report.
    /// </summary>
    public class CreatePatientReportErrorResponse : ErrorResponse<CreatePatientReportErrorCode>
    {
        public CreatePatientReportErrorResponse(string message, params ErrorDetail<CreatePatientReportErrorCode>[] details)
            : base(message, details) { }
    }
}
