/*
 * Teleconsultation formats: FOR_NOW, SCHEDULED, or BOTH, numbered 0 to 2 by default.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum TeleconsultationFormat
    {
        FOR_NOW, SCHEDULED, BOTH
    }
}
