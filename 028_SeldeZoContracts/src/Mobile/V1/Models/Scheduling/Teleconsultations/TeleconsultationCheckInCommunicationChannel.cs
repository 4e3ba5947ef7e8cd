/*
 * Check-in communication channel, stored as short: VIDEO = 0, AUDIO = 1.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationCheckInCommunicationChannel : short
    {
        VIDEO,
        AUDIO
    }
}
