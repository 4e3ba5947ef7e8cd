/*
 * Error returned when the episode in a payment-state query is invalid.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEpisodePaymentState
{
    public enum GetEpisodePaymentStateQueryErrorCode
    {
        invalid_episode,
    }
}
