/*
 * Success envelope carrying the integer check-in limit time setting for scheduled
 * teleconsultations, with a message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.Definition
{
    public class ScheduleTeleconsultationLimitTimeCanCheckInResponse : SuccessResponse<int>
    {
        public ScheduleTeleconsultationLimitTimeCanCheckInResponse(int model, string message) : base(model, message)
        {
        }
    }
}
