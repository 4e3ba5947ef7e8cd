/*
 * Kind of listed teleconsultation, stored as short: FOR_NOW = 0, SCHEDULED = 1.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum ListTeleconsultationResultType : short
    {
        FOR_NOW,
        SCHEDULED
    }
}
