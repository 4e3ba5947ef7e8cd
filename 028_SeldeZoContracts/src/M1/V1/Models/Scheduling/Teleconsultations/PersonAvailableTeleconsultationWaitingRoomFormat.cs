
/*
 * Lists the waiting room formats available to a person. FOR_NOW is 0, SCHEDULED is 1 and BOTH is
 * 2.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum PersonAvailableTeleconsultationWaitingRoomFormat
    {
        FOR_NOW,
        SCHEDULED,
        BOTH
    }
}
