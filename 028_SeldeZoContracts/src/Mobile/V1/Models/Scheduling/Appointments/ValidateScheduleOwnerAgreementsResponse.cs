using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying the agreements of a schedule owner for a clinical procedure.
    /// </summary>
    public class ValidateScheduleOwnerAgreementsResponse : SuccessResponse<List<VacancySearchScheduleOwnerAgreement>>
    {
        public ValidateScheduleOwnerAgreementsResponse(List<VacancySearchScheduleOwnerAgreement> model, string message)
            : base(model, message) { }
    }
}
