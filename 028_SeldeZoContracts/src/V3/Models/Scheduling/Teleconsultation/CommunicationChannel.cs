/*
 * Call channel stored as a short, with VIDEO as 0 and AUDIO as 1.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum CommunicationChannel : short
    {
        VIDEO = 0,
        AUDIO = 1
    }
}
