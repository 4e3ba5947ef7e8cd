/*
 * Error codes for creating a clinical episode, each with a readable Description, and the error
 * response that carries them.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.ClinicalEpisodes
{
    public enum CreateClinicalEpisodeErrorCode
    {
        [System.ComponentModel.Description("Something unexpected occurred")]
        unknown_error = 0,
        [System.ComponentModel.Description("The patient is invalid")]
        invalid_patient = 1,
        [System.ComponentModel.Description("Error creating patient episode")]
        error_creating_patient_episode = 2,
        [System.ComponentModel.Description("The external Id is invalid")]
        invalid_external_id = 3,
    }


    public class CreateClinicalEpisodesErrorResponse : ErrorResponse<CreateClinicalEpisodeErrorCode>
    {
        /// <summary>
        /// The params array lets callers pass zero or more details, and both the details and the
        /// message go unchanged to the base ErrorResponse.
        /// </summary>
        public CreateClinicalEpisodesErrorResponse(string message, params ErrorDetail<CreateClinicalEpisodeErrorCode>[] details) : base(message, details)
        {
        }
    }
}
