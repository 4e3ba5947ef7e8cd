/*
 * Success response wrapping the by-number search results; message is optional and defaults to
 * null.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using System.Collections.Generic;
    using API.Responses;

    public class VacancySearchByNumberResponse : SuccessResponse<List<VacancySearchByNumber>> {
        public VacancySearchByNumberResponse(List<VacancySearchByNumber> model, string message = null) : base(model, message) {
        }
    }
}
