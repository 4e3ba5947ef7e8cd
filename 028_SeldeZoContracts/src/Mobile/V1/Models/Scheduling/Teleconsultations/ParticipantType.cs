/*
 * Teleconsultation participant roles as short values: DOCTOR = 0, PATIENT = 1, RELATIVE = 2.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum ParticipantType : short
    {
        DOCTOR,
        PATIENT,
        RELATIVE
    }
}
