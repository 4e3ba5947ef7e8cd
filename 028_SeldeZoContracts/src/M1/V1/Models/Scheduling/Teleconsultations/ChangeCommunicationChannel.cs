/*
 * Lists the requested call channel, stored as short. VIDEO is 0 and AUDIO is 1.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum ChangeCommunicationChannel : short
    {
        VIDEO,
        AUDIO
    }
}
