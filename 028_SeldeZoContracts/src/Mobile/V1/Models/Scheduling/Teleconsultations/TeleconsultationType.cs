/*
 * Teleconsultation type: FOR_NOW = 0, SCHEDULED = 1, stored as the default int, unlike the
 * short-based info and list variants.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationType
    {
        FOR_NOW,
        SCHEDULED
    }
}
