
/*
 * Lists participant kinds, stored as short. DOCTOR is 0, PATIENT is 1 and RELATIVE is 2.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum AddTeleconsultationParticipantParticipantType : short
    {
        DOCTOR,
        PATIENT,
        RELATIVE,
    }
}
