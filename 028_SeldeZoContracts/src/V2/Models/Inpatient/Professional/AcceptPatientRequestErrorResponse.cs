using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    /// <summary>
    /// Error envelope for accepting a patient request.
    /// </summary>
    public class AcceptPatientRequestErrorResponse : ErrorResponse<AcceptPatientRequestErrorCode>
    {
        public AcceptPatientRequestErrorResponse(string message, params ErrorDetail<AcceptPatientRequestErrorCode>[] details)
            : base(message, details) { }
    }
}
