using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    /// <summary>
    /// Error envelope for rejecting a patient request transfer.
    /// </summary>
    public class RejectPatientRequestTransferErrorResponse : ErrorResponse<RejectPatientRequestTransferErrorCode>
    {
        public RejectPatientRequestTransferErrorResponse(string message, params ErrorDetail<RejectPatientRequestTransferErrorCode>[] details)
            : base(message, details) { }
    }
}
