using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Encapsulates a response for a failed patient creation  
    /// </summary>
    public class CreatePatientErrorResponse : ErrorResponse<CreatePatientErrorCode>
    {
        /// <summary>
        /// details is a params array, so a call may pass zero, one or many ErrorDetail entries
        /// after the message.
        /// </summary>
        public CreatePatientErrorResponse(string message, params ErrorDetail<CreatePatientErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
