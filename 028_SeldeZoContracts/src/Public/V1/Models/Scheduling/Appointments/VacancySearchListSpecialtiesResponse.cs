/*
 * Success response wrapping a list of VacancySearchSpecialty entries; message may be omitted and
 * then is null.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using System.Collections.Generic;
    using API.Responses;

    public class VacancySearchListSpecialtiesResponse : SuccessResponse<List<VacancySearchSpecialty>> {
        public VacancySearchListSpecialtiesResponse(List<VacancySearchSpecialty> model, string message = null) : base(model, message) {
        }
    }
}
