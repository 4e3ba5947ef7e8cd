/*
 * Success response carrying a CreatedToken; the message defaults to null and is passed to
 * SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CreateTokenResponse : SuccessResponse<CreatedToken>
    {
        public CreateTokenResponse(CreatedToken model, string message = null)
            : base(model, message)
        { }
    }
}
