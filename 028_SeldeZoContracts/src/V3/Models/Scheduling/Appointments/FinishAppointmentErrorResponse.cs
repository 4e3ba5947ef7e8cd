using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The error response returned by any method which finish an appointment.
	///     so, it returns FinishAppointmentErrorCode
	/// </summary>
	public class FinishAppointmentErrorResponse : ErrorResponse<FinishAppointmentErrorCode>
	{
		/// <summary>
		///     The FinishAppointmentErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public FinishAppointmentErrorResponse(string message,
			params ErrorDetail<FinishAppointmentErrorCode>[] details) : base(message, details)
		{
		}
	}
}
