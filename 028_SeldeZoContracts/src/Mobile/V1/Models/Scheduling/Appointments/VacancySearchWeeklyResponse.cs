using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying the vacancies found in the searched week.
    /// </summary>
    public class VacancySearchWeeklyResponse : SuccessResponse<List<VacancySearchResult>>
    {
        public VacancySearchWeeklyResponse(List<VacancySearchResult> model, string message)
            : base(model, message) { }
    }
}
