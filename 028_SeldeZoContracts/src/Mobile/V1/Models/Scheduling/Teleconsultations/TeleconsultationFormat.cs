/*
 * Teleconsultation format: FOR_NOW = 0, SCHEDULED = 1 and BOTH = 2. BOTH is a third value, not a
 * combination of the other two.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationFormat 
    {
        FOR_NOW, 
        SCHEDULED,
        BOTH
    }
}
