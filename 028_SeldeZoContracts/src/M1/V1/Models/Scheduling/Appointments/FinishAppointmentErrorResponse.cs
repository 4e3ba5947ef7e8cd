/*
 * Error response typed by FinishAppointmentErrorCode; the message and any details, possibly none,
 * go unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public class FinishAppointmentErrorResponse : ErrorResponse<FinishAppointmentErrorCode>
    {
        public FinishAppointmentErrorResponse(string message, params ErrorDetail<FinishAppointmentErrorCode>[] errors)
            : base(message, errors)
        { }
    }
}
