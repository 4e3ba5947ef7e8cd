/*
 * Error codes for listing a patient's clinical documents, covering an invalid patient or clinical
 * episode, and the matching error response that takes a message plus optional details.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    public enum ListClinicalDocumentsErrorCode
    {
        [System.ComponentModel.Description("Something unexpected occurred")]
        unknown_error = 0,
        [System.ComponentModel.Description("The patient is invalid")]
        invalid_patient = 1,
        [System.ComponentModel.Description("The clinical episode is invalid")]
        invalid_clinical_episode = 2,
    }

    public class ListClinicalDocumentsErrorResponse : ErrorResponse<ListClinicalDocumentsErrorCode>
    {
        /// <summary>
        /// The message and details are forwarded as given to ErrorResponse.
        /// </summary>
        public ListClinicalDocumentsErrorResponse(string message, params ErrorDetail<ListClinicalDocumentsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
