using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    /// <summary>
    /// Error envelope for accepting a patient request transfer.
    /// </summary>
    public class AcceptPatientRequestTransferErrorResponse : ErrorResponse<AcceptPatientRequestTransferErrorCode>
    {
        public AcceptPatientRequestTransferErrorResponse(string message, params ErrorDetail<AcceptPatientRequestTransferErrorCode>[] details)
            : base(message, details) { }
    }
}
