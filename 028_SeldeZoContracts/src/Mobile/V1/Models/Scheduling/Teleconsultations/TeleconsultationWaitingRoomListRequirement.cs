/*
 * Waiting room list requirements, with the same names and the same 0 to 2 numbering as the waiting
 * room info variant.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationWaitingRoomListRequirement
    {
        COUNTRIES,
        PATIENT_UNDERAGE,
        PROFESSIONAL_CHOICE
    }
}
