/*
 * Ways an appointment can be held, numbered 0 (Office) through 5 (Teleconsultation).
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum ContactType
    {
        Office,
        Home,
        OtherPerson,
        Phone,
        Other,
        Teleconsultation,
    }
}
