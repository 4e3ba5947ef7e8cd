/*
 * Whether a vacancy search is InPerson (0, the default) or Teleconsultation (1).
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchType
    {
        InPerson,
        Teleconsultation
    }
}
