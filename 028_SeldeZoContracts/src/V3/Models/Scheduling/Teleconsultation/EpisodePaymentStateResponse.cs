/*
 * Success reply wrapping an EpisodePaymentState model and a message, both forwarded unchanged to
 * the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class EpisodePaymentStateResponse : SuccessResponse<EpisodePaymentState>
    {
        public EpisodePaymentStateResponse(EpisodePaymentState model, string message) : base(model, message) { }
    }
}
