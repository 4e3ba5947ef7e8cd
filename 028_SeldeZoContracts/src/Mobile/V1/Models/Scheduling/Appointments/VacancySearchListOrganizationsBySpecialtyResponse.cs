using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying the organizations offering a specialty.
    /// </summary>
    public class VacancySearchListOrganizationsBySpecialtyResponse : SuccessResponse<List<VacancySearchOrganizationBySpecialty>>
    {
        public VacancySearchListOrganizationsBySpecialtyResponse(List<VacancySearchOrganizationBySpecialty> model, string message)
            : base(model, message) { }
    }
}
