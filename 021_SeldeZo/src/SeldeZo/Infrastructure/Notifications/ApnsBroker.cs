using SeldeZo.Infrastructure.Notifications.Models.Apns;

namespace SeldeZo.Infrastructure.Notifications
{
    /// <summary>
    /// Pairs one enabled Apple application with a push broker for one of its notification types
    /// (alert or VoIP).
    /// </summary>
    public class ApnsBroker<T>
    {
        public int ApplicationId { get; set; }
        public ApnsNotificationType ApnsNotificationType { get; set; }
        public ApnsPushBroker<T> PushBroker { get; set; }
    }
}
