/*
 * Error payload for sending an electronic exam result, carrying a message and any number of typed
 * error details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Prescription.ElectronicExams
{
    public class SendElectronicExamResultErrorResponse : ErrorResponse<SendElectronicExamResultErrorCode>
    {
        public SendElectronicExamResultErrorResponse(string message, params ErrorDetail<SendElectronicExamResultErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
