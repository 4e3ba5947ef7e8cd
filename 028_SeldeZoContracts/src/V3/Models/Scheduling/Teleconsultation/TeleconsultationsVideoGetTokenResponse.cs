/*
 * Success reply whose model is a plain string video token, forwarded with the message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsVideoGetTokenResponse : SuccessResponse<string>
    {
        public TeleconsultationsVideoGetTokenResponse(string model, string message) : base(model, message) { }
    }
}
