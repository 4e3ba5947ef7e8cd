
/*
 * Lists teleconsultation types, stored as short. FOR_NOW is 0 and SCHEDULED is 1.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationInfoType : short
    {
        FOR_NOW,
        SCHEDULED
    }
}
