/*
 * Error response typed by CancelSOAPAppointmentErrorCode; the constructor passes the message and
 * zero or more details straight to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public class CancelSOAPAppointmentErrorResponse : ErrorResponse<CancelSOAPAppointmentErrorCode>
    {
        public CancelSOAPAppointmentErrorResponse(string message, params ErrorDetail<CancelSOAPAppointmentErrorCode>[] errors)
            : base(message, errors)
        { }
    }
}
