using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The error response returned by any method which creates an appointment.
	///     so, it returns CreateAppointmentErrorCode
	/// </summary>
	public class CreateAppointmentErrorResponse : ErrorResponse<CreateAppointmentErrorCode>
	{
		/// <summary>
		///     The CreateAppointmentErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public CreateAppointmentErrorResponse(string message,
			params ErrorDetail<CreateAppointmentErrorCode>[] details) : base(message, details)
		{
		}
	}
}
