/*
 * Vacancy search mode: in person is 0, teleconsultation is 1.
 */
namespace SeldeZo.Domain.Scheduling.Appointment.Models.Enums
{
    public enum VacancySearchType
    {
        InPerson,
        Teleconsultation
    }
}
