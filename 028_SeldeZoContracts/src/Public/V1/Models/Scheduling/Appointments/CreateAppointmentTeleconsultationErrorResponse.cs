/*
 * Teleconsultation creation error response typed to CreateAppointmentTeleconsultationErrorCode,
 * forwarding the message and zero or more details to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class CreateAppointmentTeleconsultationErrorResponse : ErrorResponse<CreateAppointmentTeleconsultationErrorCode> {
        public CreateAppointmentTeleconsultationErrorResponse(string message, params ErrorDetail<CreateAppointmentTeleconsultationErrorCode>[] details) : base(message, details) {
        }
    }
}
