
/*
 * Lists requirement kinds for the next teleconsultation, numbered from NONE at 0 to BOTH at 3.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum NextTeleconsultationRequirement
    {
        NONE,
        COUNTRIES,
        PATIENT_UNDERAGE,
        BOTH
    }
}
