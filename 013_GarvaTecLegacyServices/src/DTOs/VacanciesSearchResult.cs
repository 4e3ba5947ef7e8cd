/*
 * Groups messages, a result code and a Vacancies object from the vacancies search service.
 */
using GarvaTec.LegacyServices.VacanciesSearchService;

namespace GarvaTec.LegacyServices.DTOs
{
    public class VacanciesSearchResult
    {
        public Message[] Messages { get; set; }
        public GetVacanciesResultCode ResultCode { get; set; }
        public Vacancies Vacancies { get; set; }
    }
}
