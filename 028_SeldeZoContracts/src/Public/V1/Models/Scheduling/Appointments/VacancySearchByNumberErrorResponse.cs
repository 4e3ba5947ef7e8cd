/*
 * Error response for the by-number vacancy search, typed to VacancySearchByNumberErrorCode,
 * forwarding any details to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class VacancySearchByNumberErrorResponse : ErrorResponse<VacancySearchByNumberErrorCode> {
        public VacancySearchByNumberErrorResponse(string message, params ErrorDetail<VacancySearchByNumberErrorCode>[] details) : base(message, details) {
        }
    }
}
