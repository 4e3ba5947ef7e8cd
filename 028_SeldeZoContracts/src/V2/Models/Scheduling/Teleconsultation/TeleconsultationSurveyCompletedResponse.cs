/*
 * Message-only success reply for a completed survey, plus an error reply keyed by
 * SurveyCompletedErrorCode, whose params details array may be empty.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class SurveyCompletedResponse : SuccessResponse
    {
        public SurveyCompletedResponse(string message)
            : base(message)
        {
        }
    }

    public class SurveyCompletedErrorResponse : ErrorResponse<SurveyCompletedErrorCode>
    {
        public SurveyCompletedErrorResponse(string message, params ErrorDetail<SurveyCompletedErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
