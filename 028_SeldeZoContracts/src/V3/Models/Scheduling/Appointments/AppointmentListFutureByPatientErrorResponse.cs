using API.Responses;


namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The error response returned by any method which search the future appointments related to a patient.
	///     so, it returns AppointmentListFutureByPatientErrorCode
	/// </summary>
	public class AppointmentListFutureByPatientErrorResponse : ErrorResponse<AppointmentListFutureByPatientErrorCode>
	{
		/// <summary>
		///     The AppointmentListFutureByPatientErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public AppointmentListFutureByPatientErrorResponse(string message,
			params ErrorDetail<AppointmentListFutureByPatientErrorCode>[] details) : base(message, details)
		{
		}
	}
}
