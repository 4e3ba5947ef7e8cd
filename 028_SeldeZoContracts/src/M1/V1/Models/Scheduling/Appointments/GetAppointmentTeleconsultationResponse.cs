/*
 * Success response whose data is an AppointmentTeleconsultation; the message defaults to null, and
 * both values go unchanged to SuccessResponse.
 */
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public class GetAppointmentTeleconsultationResponse : SuccessResponse<AppointmentTeleconsultation>
    {
        public GetAppointmentTeleconsultationResponse(AppointmentTeleconsultation data, string message = null)
            : base(data, message)
        { }
    }
}
