/*
 * Error response typed by CreateAppointmentTeleconsultationErrorCode; the constructor forwards the
 * message and zero or more details unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CreateAppointmentTeleconsultationErrorResponse : ErrorResponse<CreateAppointmentTeleconsultationErrorCode>
    {
        public CreateAppointmentTeleconsultationErrorResponse(string message, params ErrorDetail<CreateAppointmentTeleconsultationErrorCode>[] details)
            : base(message, details)
        { }
    }
}
