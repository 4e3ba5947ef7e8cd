/*
 * Lists two notification kinds, alert (0) and voip (1).
 */
namespace SeldeZo.Infrastructure.Notifications.Models.Apns
{
    public enum ApnsNotificationType
    {
        alert = 0,
        voip = 1,
    }
}
