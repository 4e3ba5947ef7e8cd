/*
 * Participant kinds with explicit values 67 to 69; no member is zero.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    /// <summary>
    /// Participant Type
    /// </summary>
    public enum ParticipantType
    {
        DOCTOR = 67,
        PATIENT = 68,
        RELATIVE = 69
    }
}
