/*
 * NONE is 0. BOTH (3) is a member of its own beside COUNTRIES and PATIENT_UNDERAGE.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum Requirement
{
    NONE,
    COUNTRIES,
    PATIENT_UNDERAGE,
    BOTH
}
