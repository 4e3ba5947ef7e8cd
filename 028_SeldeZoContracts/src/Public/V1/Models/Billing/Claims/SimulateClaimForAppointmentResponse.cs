/*
 * Success envelope returning the simulated claim figures for an appointment, together with a
 * message.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Billing.Claims
{
    public class SimulateClaimForAppointmentResponse : SuccessResponse<SimulatedClaimForAppointment>
    {
        public SimulateClaimForAppointmentResponse(SimulatedClaimForAppointment model, string message) : base(model, message)
        {
        }
    }
}
