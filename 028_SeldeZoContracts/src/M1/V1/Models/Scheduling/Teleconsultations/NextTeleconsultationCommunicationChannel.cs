/*
 * Lists the call channels for the next teleconsultation, stored as short. VIDEO is 0 and AUDIO is
 * 1.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum NextTeleconsultationCommunicationChannel: short
    {
        VIDEO,
        AUDIO
    }
}
