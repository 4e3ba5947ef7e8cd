using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Error envelope for validating the agreements of a schedule owner.
    /// </summary>
    public class ValidateScheduleOwnerAgreementsErrorResponse : ErrorResponse<VacancySearchScheduleOwnerAgreementErrorCode>
    {
        public ValidateScheduleOwnerAgreementsErrorResponse(string message, params ErrorDetail<VacancySearchScheduleOwnerAgreementErrorCode>[] details)
            : base(message, details) { }
    }
}
