using API.Responses;
using SeldeZo.Contracts.V3.Models.Scheduling.Appointments;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The error response returned by any method which cancel an appointment.
	///     so, it returns CancelAppointmentErrorCode
	/// </summary>
	public class CancelAppointmentErrorResponse : ErrorResponse<CancelAppointmentErrorCode>
	{
		/// <summary>
		///     The CancelAppointmentErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public CancelAppointmentErrorResponse(string message,
			params ErrorDetail<CancelAppointmentErrorCode>[] details) : base(message, details)
		{
		}
	}
}
