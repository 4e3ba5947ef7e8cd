using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Error body for reading history transfer details.
    /// </summary>
    public class GetPatientHistoryTransferDetailsErrorResponse : ErrorResponse<PatientHistoryTransferDetailsErrorCode>
    {
        public GetPatientHistoryTransferDetailsErrorResponse(string message, params ErrorDetail<PatientHistoryTransferDetailsErrorCode>[] details)
            : base(message, details)
        {

        }
    }

    /// <summary>
    /// NotHistory means the patient exists but has not been moved to history.
    /// </summary>
    public enum PatientHistoryTransferDetailsErrorCode
    {
        Generic,
        NotFound,
        UserCanOnlyAccessHisOwnPatientRecord,
        NotHistory
    }
}
