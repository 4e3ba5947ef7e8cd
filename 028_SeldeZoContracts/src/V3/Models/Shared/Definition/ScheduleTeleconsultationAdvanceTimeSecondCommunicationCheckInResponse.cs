/*
 * Success envelope carrying a single integer value for the second check-in communication advance
 * time, with a message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.Definition
{
    public class ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckInResponse : SuccessResponse<int>
    {
        public ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckInResponse(int model, string message) : base(model, message)
        {
        }
    }
}
