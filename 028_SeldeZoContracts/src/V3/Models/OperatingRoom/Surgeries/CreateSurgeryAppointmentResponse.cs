/*
 * Success reply wrapping a SurgeryAppointmentIdentifier, whose long Id identifies the appointment,
 * together with a message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class CreateSurgeryAppointmentResponse : SuccessResponse<SurgeryAppointmentIdentifier>
    {
        public CreateSurgeryAppointmentResponse(SurgeryAppointmentIdentifier model, string message) : base(model, message)
        {
        }
    }
}
