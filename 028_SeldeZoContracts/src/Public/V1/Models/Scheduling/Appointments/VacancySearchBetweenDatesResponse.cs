/*
 * Success response wrapping the between-dates search results; message defaults to null, so callers
 * may pass only the list.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using System.Collections.Generic;
    using API.Responses;

    public class VacancySearchBetweenDatesResponse : SuccessResponse<List<VacancySearchBetweenDates>> {
        public VacancySearchBetweenDatesResponse(List<VacancySearchBetweenDates> model, string message = null) : base(model, message) {
        }
    }
}
