/*
 * Error payload for cancelling shared electronic exam results, typed by
 * CancelSharingElectronicExamResultsErrorCode, with optional trailing error details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Prescription.ElectronicExams
{
    public class CancelSharingElectronicExamResultsErrorResponse : ErrorResponse<CancelSharingElectronicExamResultsErrorCode>
    {
        public CancelSharingElectronicExamResultsErrorResponse(string message, params ErrorDetail<CancelSharingElectronicExamResultsErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
