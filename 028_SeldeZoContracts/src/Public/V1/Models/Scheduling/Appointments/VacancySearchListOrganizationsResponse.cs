/*
 * Success response wrapping a list of VacancySearchOrganization entries; the message may be
 * omitted and defaults to null.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using System.Collections.Generic;
    using API.Responses;

    public class VacancySearchListOrganizationsResponse : SuccessResponse<List<VacancySearchOrganization>> {
        public VacancySearchListOrganizationsResponse(List<VacancySearchOrganization> model, string message = null) : base(model, message) {
        }
    }
}
