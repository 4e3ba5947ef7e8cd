/*
 * Error response for listing schedule owners, typed to VacancySearchScheduleOwnerErrorCode,
 * forwarding the message and details to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class VacancySearchListScheduleOwnersErrorResponse : ErrorResponse<VacancySearchScheduleOwnerErrorCode> {
        public VacancySearchListScheduleOwnersErrorResponse(string message, params ErrorDetail<VacancySearchScheduleOwnerErrorCode>[] details) : base(message, details) {
        }
    }
}
