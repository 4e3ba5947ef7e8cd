/*
 * Wraps a PatientHistoryTransferDetails model for SuccessResponse; callers may omit the message,
 * which then reaches the base as null.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class GetPatientHistoryTransferDetailsResponse : SuccessResponse<PatientHistoryTransferDetails>
    {
        public GetPatientHistoryTransferDetailsResponse(PatientHistoryTransferDetails model, string message = null) : base(model, message)
        {

        }
    }
}
