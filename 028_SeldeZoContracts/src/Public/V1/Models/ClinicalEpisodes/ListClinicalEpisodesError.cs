/*
 * Error codes for listing a patient's clinical episodes, including a bad date range, and the error
 * response built from a message and any number of details.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.ClinicalEpisodes
{
    public enum ListClinicalEpisodesErrorCode
    {
        [System.ComponentModel.Description("Something unexpected occurred")]
        unknown_error = 0,
        [System.ComponentModel.Description("The patient is invalid")]
        invalid_patient = 1,
        [System.ComponentModel.Description("The date range is invalid")]
        invalid_date_range = 2,
    }

    public class ListClinicalEpisodesErrorResponse : ErrorResponse<ListClinicalEpisodesErrorCode>
    {
        /// <summary>
        /// Forwards the message and details unchanged to ErrorResponse.
        /// </summary>
        public ListClinicalEpisodesErrorResponse(string message, params ErrorDetail<ListClinicalEpisodesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
