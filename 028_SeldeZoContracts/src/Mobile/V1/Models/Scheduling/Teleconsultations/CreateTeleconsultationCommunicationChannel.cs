/*
 * Communication channel requested when creating a teleconsultation: VIDEO = 0, AUDIO = 1.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum CreateTeleconsultationCommunicationChannel
    {
        VIDEO,
        AUDIO
    }
}
