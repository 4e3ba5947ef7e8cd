using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    /// <summary>
    /// Error envelope for offering a patient request to another professional.
    /// </summary>
    public class RequestPatientRequestTransferErrorResponse : ErrorResponse<RequestPatientRequestTransferErrorCode>
    {
        public RequestPatientRequestTransferErrorResponse(string message, params ErrorDetail<RequestPatientRequestTransferErrorCode>[] details)
            : base(message, details) { }
    }
}
