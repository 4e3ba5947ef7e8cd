/*
 * Error response typed by ListPatientMedicationErrorCode; the constructor only forwards the
 * message and the params details array to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class ListPatientMedicationErrorResponse : ErrorResponse<ListPatientMedicationErrorCode>
    {
        public ListPatientMedicationErrorResponse(string message, params ErrorDetail<ListPatientMedicationErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
