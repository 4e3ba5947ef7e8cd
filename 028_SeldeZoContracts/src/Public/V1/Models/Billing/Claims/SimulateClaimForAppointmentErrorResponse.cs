/*
 * Error envelope for failed claim simulations; callers pass a message and any number of details
 * typed by the simulation error code enum.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Billing.Claims
{
    public class SimulateClaimForAppointmentErrorResponse : ErrorResponse<SimulateClaimForAppointmentErrorCode>
    {
        public SimulateClaimForAppointmentErrorResponse(
            string message,
            params ErrorDetail<SimulateClaimForAppointmentErrorCode>[] details) : base(message, details)
        {
        }
    }
}
