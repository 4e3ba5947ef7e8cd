using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Error envelope for the weekly vacancy search.
    /// </summary>
    public class VacancySearchWeeklyErrorResponse : ErrorResponse<VacancySearchWeeklyErrorCode>
    {
        public VacancySearchWeeklyErrorResponse(string message, params ErrorDetail<VacancySearchWeeklyErrorCode>[] details)
            : base(message, details) { }
    }
}
