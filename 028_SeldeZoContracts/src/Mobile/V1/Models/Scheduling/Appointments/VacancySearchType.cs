/*
 * Vacancy search mode: InPerson is pinned to 0 and Teleconsultation follows as 1.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchType
    {
        InPerson = 0,
        Teleconsultation
    }
}
