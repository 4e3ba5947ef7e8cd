namespace SeldeZo.Domain.Apps.Models
{
    /// <summary>
    /// Teleconsultation kind sent in notification payloads (written as the member name).
    /// </summary>
    public enum NotificationTeleconsultationType
    {
        SCHEDULED,
        ON_DEMAND
    }
}
