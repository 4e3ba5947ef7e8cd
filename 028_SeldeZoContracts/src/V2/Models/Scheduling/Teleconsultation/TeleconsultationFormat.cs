/*
 * Teleconsultation formats. BOTH (2) is a member of its own beside NORMAL and APPOINTMENT.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum TeleconsultationFormat
{
    NORMAL,
    APPOINTMENT,
    BOTH
}
