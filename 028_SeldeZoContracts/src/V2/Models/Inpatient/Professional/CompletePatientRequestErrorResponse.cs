using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    /// <summary>
    /// Error envelope for completing a patient request.
    /// </summary>
    public class CompletePatientRequestErrorResponse : ErrorResponse<CompletePatientRequestErrorCode>
    {
        public CompletePatientRequestErrorResponse(string message, params ErrorDetail<CompletePatientRequestErrorCode>[] details)
            : base(message, details) { }
    }
}
