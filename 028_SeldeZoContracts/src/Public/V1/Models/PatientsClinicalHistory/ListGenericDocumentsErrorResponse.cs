/*
 * Error codes for listing a patient's generic documents, with the same names and values as the
 * episode listing codes, and the error response built from a message and details.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    public enum ListGenericDocumentsErrorCode
    {
        [System.ComponentModel.Description("Something unexpected occurred")]
        unknown_error = 0,
        [System.ComponentModel.Description("The patient is invalid")]
        invalid_patient = 1,
        [System.ComponentModel.Description("The date range is invalid")]
        invalid_date_range = 2,
    }

    public class ListGenericDocumentsErrorResponse : ErrorResponse<ListGenericDocumentsErrorCode>
    {
        /// <summary>
        /// Forwards both arguments unchanged to ErrorResponse.
        /// </summary>
        public ListGenericDocumentsErrorResponse(string message, params ErrorDetail<ListGenericDocumentsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
