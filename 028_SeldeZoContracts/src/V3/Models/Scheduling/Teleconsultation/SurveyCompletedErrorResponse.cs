/*
 * Error reply to survey completion, typed by SurveyCompletedErrorCode; the message and zero or
 * more details go to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class SurveyCompletedErrorResponse : ErrorResponse<SurveyCompletedErrorCode>
    {
        public SurveyCompletedErrorResponse(string message, params ErrorDetail<SurveyCompletedErrorCode>[] details) : base(message, details) { }
    }
}
