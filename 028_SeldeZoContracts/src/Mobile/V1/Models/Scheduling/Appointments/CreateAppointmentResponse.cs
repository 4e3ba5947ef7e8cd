using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying the identifier of the booked appointment.
    /// </summary>
    public class CreateAppointmentResponse : SuccessResponse<CreatedAppointmentIdentifier>
    {
        public CreateAppointmentResponse(CreatedAppointmentIdentifier model, string message)
            : base(model, message) { }
    }
}
