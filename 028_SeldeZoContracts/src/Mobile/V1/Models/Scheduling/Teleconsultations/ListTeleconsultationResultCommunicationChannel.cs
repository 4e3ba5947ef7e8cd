/*
 * Communication channel in a teleconsultation list result, stored as short: VIDEO = 0, AUDIO = 1.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum ListTeleconsultationResultCommunicationChannel : short
    {
        VIDEO,
        AUDIO
    }
}
