/*
 * Success reply to creating an appointment, wrapping the new AppointmentIdentifier and a message
 * for its base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	public class CreateAppointmentResponse : SuccessResponse<AppointmentIdentifier>
	{
		public CreateAppointmentResponse(AppointmentIdentifier model, string message)
			: base(model, message)
		{
		}
	}
}
