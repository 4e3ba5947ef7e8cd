/*
 * Error response typed by GetAppointmentTeleconsultationErrorCode; the constructor forwards the
 * message and zero or more details unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public class GetAppointmentTeleconsultationErrorResponse : ErrorResponse<GetAppointmentTeleconsultationErrorCode>
    {
        public GetAppointmentTeleconsultationErrorResponse(string message, params ErrorDetail<GetAppointmentTeleconsultationErrorCode>[] errors)
            : base(message, errors)
        { }
    }
}
