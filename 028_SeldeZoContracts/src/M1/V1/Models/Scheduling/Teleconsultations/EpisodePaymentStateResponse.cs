/*
 * Two success responses, one carrying an EpisodePaymentState and one an AppointmentPaymentState,
 * both built through SuccessResponse.
 */
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class EpisodePaymentStateResponse : SuccessResponse<EpisodePaymentState>
    {
        public EpisodePaymentStateResponse(EpisodePaymentState model, string message)
            : base(model, message)
        { }
    }
    /// <summary>
    /// As above, the message has no default, so every caller must supply one, even if it is null.
    /// </summary>
    public class AppointmentPaymentStateResponse : SuccessResponse<AppointmentPaymentState>
    {
        public AppointmentPaymentStateResponse(AppointmentPaymentState model, string message)
            : base(model, message)
        { }
    }
}
