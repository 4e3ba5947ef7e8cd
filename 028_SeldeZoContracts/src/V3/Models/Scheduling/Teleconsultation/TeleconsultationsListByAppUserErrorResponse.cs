/*
 * Error reply to listing teleconsultations by app user, typed by
 * TeleconsultationsListByAppUserErrorCode, with zero or more details passed to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsListByAppUserErrorResponse : ErrorResponse<TeleconsultationsListByAppUserErrorCode>
    {
        public TeleconsultationsListByAppUserErrorResponse(string message, params ErrorDetail<TeleconsultationsListByAppUserErrorCode>[] details) : base(message, details) { }
    }
}
