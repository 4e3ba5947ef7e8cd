using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The error response returned by any method which search the appointments related to a patient.
	///     so, it returns AppointmentListByPatientErrorCode
	/// </summary>
	public class AppointmentListByPatientErrorResponse : ErrorResponse<AppointmentListByPatientErrorCode>
	{
		/// <summary>
		///     The AppointmentListByPatientErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public AppointmentListByPatientErrorResponse(string message,
			params ErrorDetail<AppointmentListByPatientErrorCode>[] details) : base(message, details)
		{
		}
	}
}
