using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Encapsulates a response for a failed list patient health plans
    /// </summary>
    public class ListPatientHealthPlansErrorResponse : ErrorResponse<ListPatientHealthPlansErrorCode>
    {
        /// <inheritdoc />
        public ListPatientHealthPlansErrorResponse(string message, params ErrorDetail<ListPatientHealthPlansErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
