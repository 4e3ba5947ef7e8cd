using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Error envelope for listing the schedule owners available for a search.
    /// </summary>
    public class VacancySearchListScheduleOwnersErrorResponse : ErrorResponse<VacancySearchScheduleOwnerErrorCode>
    {
        public VacancySearchListScheduleOwnersErrorResponse(string message, params ErrorDetail<VacancySearchScheduleOwnerErrorCode>[] details)
            : base(message, details) { }
    }
}
