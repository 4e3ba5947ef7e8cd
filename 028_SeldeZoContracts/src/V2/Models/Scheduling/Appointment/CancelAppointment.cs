/*
 * Defines cancelling an appointment: a request with a required appointment id and an optional
 * leave reason, an error wrapper over CancelAppointmentErrorCode, and a success wrapper that
 * carries only a message.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment
{
    public class CancelAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        public int? LeaveReasonId { get; set; }
    }

    public class CancelAppointmentErrorResponse : ErrorResponse<CancelAppointmentErrorCode>
    {
        public CancelAppointmentErrorResponse(string message, params ErrorDetail<CancelAppointmentErrorCode>[] details)
            : base(message, details)
        {
        }
    }

    public class CancelAppointmentResponse : SuccessResponse
    {
        public CancelAppointmentResponse(string message)
        : base(message)
        {
        }
    }
}
