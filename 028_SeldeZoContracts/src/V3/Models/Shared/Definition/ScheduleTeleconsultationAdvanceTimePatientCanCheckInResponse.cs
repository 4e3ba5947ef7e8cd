/*
 * Success envelope carrying one integer configuration value for the patient check-in advance time,
 * plus a message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.Definition
{
    public class ScheduleTeleconsultationAdvanceTimePatientCanCheckInResponse : SuccessResponse<int>
    {
        public ScheduleTeleconsultationAdvanceTimePatientCanCheckInResponse(int model, string message) : base(model, message)
        {
        }
    }
}
