/*
 * Error payload for a patient information activity, typed by PatientInformationActivityError and
 * accepting any number of error details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.HandyActivities
{
    public class PatientInformationActivityErrorResponse : ErrorResponse<PatientInformationActivityError>
    {
        public PatientInformationActivityErrorResponse(string message, params ErrorDetail<PatientInformationActivityError>[] details)
            : base(message, details)
        {
        }
    }
}
