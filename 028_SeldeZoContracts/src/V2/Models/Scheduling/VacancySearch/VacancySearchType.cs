/*
 * Vacancy search mode: InPerson is 0 and Teleconsultation is 1.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch;

public enum VacancySearchType
{
    InPerson,
    Teleconsultation
}
