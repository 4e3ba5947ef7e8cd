/*
 * Defines finishing an appointment: a request with a required appointment id and an optional
 * finish reason, an error wrapper over FinishAppointmentErrorCode, and a message-only success
 * wrapper.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment
{
    public class FinishAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        public int? FinishReasonId { get; set; }
    }

    public class FinishAppointmentErrorResponse : ErrorResponse<FinishAppointmentErrorCode>
    {
        public FinishAppointmentErrorResponse(string message, params ErrorDetail<FinishAppointmentErrorCode>[] details)
            : base(message, details)
        {
        }
    }

    public class FinishAppointmentResponse : SuccessResponse
    {
        public FinishAppointmentResponse(string message)
        : base(message)
        {
        }
    }
}
