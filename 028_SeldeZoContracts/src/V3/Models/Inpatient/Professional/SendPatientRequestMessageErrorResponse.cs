using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    /// <summary>
    /// Error envelope for sending a message on a patient request.
    /// </summary>
    public class SendPatientRequestMessageErrorResponse : ErrorResponse<SendPatientRequestMessageErrorCode>
    {
        public SendPatientRequestMessageErrorResponse(string message, params ErrorDetail<SendPatientRequestMessageErrorCode>[] details)
            : base(message, details) { }
    }
}
