/*
 * Teleconsultation info type, stored as short: FOR_NOW = 0, SCHEDULED = 1.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationInfoType : short
    {
        FOR_NOW,
        SCHEDULED
    }
}
