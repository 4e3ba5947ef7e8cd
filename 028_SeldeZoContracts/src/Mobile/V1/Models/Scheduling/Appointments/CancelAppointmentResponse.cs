using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope of a cancelled appointment; it carries only a message.
    /// </summary>
    public class CancelAppointmentResponse : SuccessResponse
    {
        public CancelAppointmentResponse(string message)
            : base(message) { }
    }
}
