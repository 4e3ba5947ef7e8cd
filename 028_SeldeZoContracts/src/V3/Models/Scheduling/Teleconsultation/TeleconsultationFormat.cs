/*
 * Formats NORMAL 0, APPOINTMENT 1 and BOTH 2; the first two share TeleconsultationType's numbers.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum TeleconsultationFormat
    {
        NORMAL,
        APPOINTMENT,
        BOTH
    }
}
