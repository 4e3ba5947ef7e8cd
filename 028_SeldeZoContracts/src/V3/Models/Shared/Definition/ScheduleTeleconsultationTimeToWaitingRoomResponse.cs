/*
 * Success envelope carrying one integer time-to-waiting-room setting and a message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.Definition
{
    public class ScheduleTeleconsultationTimeToWaitingRoomResponse : SuccessResponse<int>
    {
        public ScheduleTeleconsultationTimeToWaitingRoomResponse(int model, string message) : base(model, message)
        {
        }
    }
}
