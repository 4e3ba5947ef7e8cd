
/*
 * Lists priorities for the next teleconsultation, stored as short. NORMAL is 0 and HIGH is 1.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum NextTeleconsultationPriority : short
    {
        NORMAL,
        HIGH,
    }
}
