/*
 * Packages a failure message plus any SimulateClaimErrorCode details into the shared ErrorResponse
 * shape for claim simulation.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    public class SimulateClaimErrorResponse : ErrorResponse<SimulateClaimErrorCode>
    {
        public SimulateClaimErrorResponse(string message, params ErrorDetail<SimulateClaimErrorCode>[] details) : base(message, details)
        {
        }
    }
}
