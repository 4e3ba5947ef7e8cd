/*
 * Two teleconsultation priorities stored as a short. NORMAL is zero and so the default.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum TeleconsultationPriority : short
    {
        NORMAL = 0,
        HIGH = 1,
    }
}
