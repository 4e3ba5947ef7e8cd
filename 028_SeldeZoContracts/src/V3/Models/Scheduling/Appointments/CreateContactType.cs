/*
 * Contact types for creation; their numbers differ from ContactType's, e.g. Teleconsultation is 1
 * here versus 5 there.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum CreateContactType
    {
        Office,
        Teleconsultation,
        Home,
        Phone
    }
}
