/*
 * Success response wrapping a list of VacancySearchScheduleOwner entries; message may be omitted
 * and then is null.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using System.Collections.Generic;
    using API.Responses;

    public class VacancySearchListScheduleOwnersResponse : SuccessResponse<List<VacancySearchScheduleOwner>> {
        public VacancySearchListScheduleOwnersResponse(List<VacancySearchScheduleOwner> model, string message = null) : base(model, message) {
        }
    }
}
