/*
 * Error response typed by AppointmentPaymentStateErrorCode; the message and zero or more details
 * pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class AppointmentPaymentStateErrorResponse : ErrorResponse<AppointmentPaymentStateErrorCode>
    {
        public AppointmentPaymentStateErrorResponse(string message, params ErrorDetail<AppointmentPaymentStateErrorCode>[] details)
            : base(message, details)
        { }
    }
}
