using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying the health professionals the app user visits most.
    /// </summary>
    public class VacancySearchListFrequentHealthProfessionalsResponse : SuccessResponse<List<VacancySearchFrequentHealthProfessional>>
    {
        public VacancySearchListFrequentHealthProfessionalsResponse(List<VacancySearchFrequentHealthProfessional> model, string message)
            : base(model, message) { }
    }
}
