
/*
 * Lists priorities, stored as short. NORMAL is 0 and the default, and HIGH is 1.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public enum AppointmentTeleconsultationPriority : short
    {
        NORMAL,
        HIGH,
    }
}
