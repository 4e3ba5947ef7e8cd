/*
 * Success reply to survey completion that carries only a message and no model.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class SurveyCompletedResponse : SuccessResponse
    {
        public SurveyCompletedResponse(string message) : base(message) { }
    }
}
