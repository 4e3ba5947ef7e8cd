/*
 * Error response typed by CancelAppointmentTeleconsultationErrorCode; the constructor forwards the
 * message and zero or more details unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CancelAppointmentTeleconsultationErrorResponse : ErrorResponse<CancelAppointmentTeleconsultationErrorCode>
    {
        public CancelAppointmentTeleconsultationErrorResponse(string message, params ErrorDetail<CancelAppointmentTeleconsultationErrorCode>[] details)
            : base(message, details)
        { }
    }
}
