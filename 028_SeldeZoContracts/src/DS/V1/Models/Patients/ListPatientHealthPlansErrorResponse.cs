/*
 * Passes a message and any number of ListPatientHealthPlansErrorCode details, including none,
 * unchanged to the ErrorResponse base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    public class ListPatientHealthPlansErrorResponse : ErrorResponse<ListPatientHealthPlansErrorCode>
    {
        /// <inheritdoc />
        public ListPatientHealthPlansErrorResponse(string message, params ErrorDetail<ListPatientHealthPlansErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
