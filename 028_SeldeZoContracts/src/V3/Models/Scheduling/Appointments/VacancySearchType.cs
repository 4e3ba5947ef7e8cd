/*
 * Vacancy search mode: InPerson is 0, Teleconsultation is 1.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum VacancySearchType
    {
        InPerson,
        Teleconsultation,
    }
}
