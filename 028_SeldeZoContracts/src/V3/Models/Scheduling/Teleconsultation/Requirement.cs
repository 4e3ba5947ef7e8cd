/*
 * Requirement kinds numbered 0 to 3, from NONE through BOTH.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum Requirement
    {
        NONE,
        COUNTRIES,
        PATIENT_UNDERAGE,
        BOTH
    }
}
