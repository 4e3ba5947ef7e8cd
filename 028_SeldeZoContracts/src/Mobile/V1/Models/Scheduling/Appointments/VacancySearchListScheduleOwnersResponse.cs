using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying the schedule owners available for a search.
    /// </summary>
    public class VacancySearchListScheduleOwnersResponse : SuccessResponse<List<VacancySearchScheduleOwner>>
    {
        public VacancySearchListScheduleOwnersResponse(List<VacancySearchScheduleOwner> model, string message)
            : base(model, message) { }
    }
}
