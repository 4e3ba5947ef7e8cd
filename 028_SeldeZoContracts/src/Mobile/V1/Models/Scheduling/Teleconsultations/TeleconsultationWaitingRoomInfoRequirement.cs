/*
 * Waiting room info requirements, numbered from COUNTRIES = 0 to PROFESSIONAL_CHOICE = 2.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationWaitingRoomInfoRequirement
    {
        COUNTRIES,
        PATIENT_UNDERAGE,
        PROFESSIONAL_CHOICE
    }
}
