/*
 * Error response for the between-dates vacancy search, typed to
 * VacancySearchBetweenDatesErrorCode, with details passed to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class VacancySearchBetweenDatesErrorResponse : ErrorResponse<VacancySearchBetweenDatesErrorCode> {
        public VacancySearchBetweenDatesErrorResponse(string message, params ErrorDetail<VacancySearchBetweenDatesErrorCode>[] details) : base(message, details) {
        }
    }
}
