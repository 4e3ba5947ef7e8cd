/*
 * Communication channel in teleconsultation info, stored as short: VIDEO = 0, AUDIO = 1.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationInfoCommunicationChannel : short
    {
        VIDEO,
        AUDIO
    }
}
