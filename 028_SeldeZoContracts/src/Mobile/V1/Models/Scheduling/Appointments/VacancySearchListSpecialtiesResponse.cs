using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying the specialties open to vacancy search.
    /// </summary>
    public class VacancySearchListSpecialtiesResponse : SuccessResponse<List<VacancySearchSpecialty>>
    {
        public VacancySearchListSpecialtiesResponse(List<VacancySearchSpecialty> model, string message)
            : base(model, message) { }
    }
}
