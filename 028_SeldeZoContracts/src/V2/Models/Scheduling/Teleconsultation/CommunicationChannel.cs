/*
 * Teleconsultation media stored as short: VIDEO is 0 and AUDIO is 1.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum CommunicationChannel : short
{
    VIDEO,
    AUDIO
}
