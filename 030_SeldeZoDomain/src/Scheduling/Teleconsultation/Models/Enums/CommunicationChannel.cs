/*
 * Call channel as a short: VIDEO is 0, so the default value means video.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    /// <summary>
    /// Communication Channel
    /// </summary>
    public enum CommunicationChannel : short
    {
        VIDEO = 0,
        AUDIO = 1
    }
}
