/*
 * Error response typed by EpisodePaymentStateErrorCode; the message and zero or more details pass
 * unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class EpisodePaymentStateErrorResponse : ErrorResponse<EpisodePaymentStateErrorCode>
    {
        public EpisodePaymentStateErrorResponse(string message, params ErrorDetail<EpisodePaymentStateErrorCode>[] details)
            : base(message, details)
        { }
    }
}
