/*
 * Priority of a listed teleconsultation, stored as short; NORMAL is 0 and therefore the default.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum ListTeleconsultationResultPriority: short
    {
        NORMAL,
        HIGH
    }
}
